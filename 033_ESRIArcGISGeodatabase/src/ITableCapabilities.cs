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
    /// A COM interface with no members, so managed code can cast an object to it and pass it on but
    /// cannot call it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("984E622D-E7F2-4B5B-978D-F656A78C32DA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableCapabilities
    {
    }
}
