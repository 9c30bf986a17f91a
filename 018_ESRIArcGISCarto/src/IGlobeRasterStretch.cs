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
    /// Empty IUnknown-derived COM interface; with no methods, the wrapper exposes nothing to call,
    /// so it serves only for type checks and casts.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD5595DE-7DD3-44BA-8160-AF9FCC0B1BE2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeRasterStretch
    {
    }
}
