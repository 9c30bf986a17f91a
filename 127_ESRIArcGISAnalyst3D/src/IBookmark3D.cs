// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Empty COM interface identified by its GUID. A cast to IBookmark3D succeeds only when the
    /// object answers QueryInterface for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C6886C4B-6954-4A9E-8E97-99BDAE8AF87F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBookmark3D
    {
    }
}
