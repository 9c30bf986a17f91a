// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Gives a GUID to an empty IUnknown COM interface; FOleAutomation flags it as
    /// automation-compatible even though it declares no members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("857F43E7-E678-4CB8-BBDE-BC5B8547B249"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBinFunction
    {
    }
}
