// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// This memberless COM interface is only a cast target. A failed cast throws
    /// InvalidCastException, while "as" returns null.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("49391819-DC6C-4244-B5EA-6A9AFD788BEF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITileImageInfo2
    {
    }
}
