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
    /// Pairs IRasterRenderer with RasterColormapRendererClass through CoClass, so new
    /// RasterColormapRenderer() creates that class; the interface declares no members of its own.
    /// </summary>
    [ComImport, Guid("7CB58754-0019-4C25-BAF5-73350581DB70"), CoClass(typeof(RasterColormapRendererClass))]
    public interface RasterColormapRenderer : IRasterRenderer
    {
    }
}
