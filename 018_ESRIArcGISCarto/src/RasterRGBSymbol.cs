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
    /// Inherits IColorSymbol rather than an interface of its own name, so new RasterRGBSymbol()
    /// creates RasterRGBSymbolClass and exposes only color-symbol members.
    /// </summary>
    [ComImport, Guid("51626795-0129-449E-A3E0-8B71D4AC9464"), CoClass(typeof(RasterRGBSymbolClass))]
    public interface RasterRGBSymbol : IColorSymbol
    {
    }
}
