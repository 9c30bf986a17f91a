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
    /// Declares a memberless COM interface; a reference of this type exposes no calls and only
    /// shows that the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("641F5A4C-4310-4541-83CC-369E3ACC0DCF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISQLSyntaxInfo
    {
    }
}
