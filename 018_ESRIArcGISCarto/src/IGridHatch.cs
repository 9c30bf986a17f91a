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
    /// IUnknown-based interface declared without members; ComImport tells the runtime the type is
    /// defined in COM and identified by this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D896D0BD-77B9-4A4B-B210-5118459E8AAF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGridHatch
    {
    }
}
