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
    /// Writing new RasterRGBRenderer() creates RasterRGBRendererClass through CoClass, and the
    /// members inherited from IRasterRGBRenderer form the only surface callers see.
    /// </summary>
    [ComImport, Guid("9B1C4582-E01B-49E4-BE99-B222F3A97FD7"), CoClass(typeof(RasterRGBRendererClass))]
    public interface RasterRGBRenderer : IRasterRGBRenderer
    {
    }
}
