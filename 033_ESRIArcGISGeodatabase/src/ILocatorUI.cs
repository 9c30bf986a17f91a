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
    /// Empty COM interface: it lets managed code test or cast for this GUID, but it offers no
    /// properties or methods to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AD78C4F6-E3B2-4BBB-9655-D0D0130513CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorUI
    {
    }
}
