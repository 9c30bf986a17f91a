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
    /// Declares a COM interface with an IID and no members, so casting a COM object to it only
    /// checks whether that object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("463E6DA7-A1C9-4F67-825D-64B1C06641EB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUNSubnetworkManager
    {
    }
}
