// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares an interface identity with no members, so a COM object can be checked or cast for
    /// this GUID but not called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("63492B94-4EBB-464E-9539-830DFA35E064"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorWorkspace
    {
    }
}
