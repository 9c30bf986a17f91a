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
    /// Declares a COM interface with only an IID and no members, so a cast to it merely asks
    /// whether the COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("89FE2892-F5F3-4D35-B037-FF67E6CA175D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITraceConfiguration
    {
    }
}
