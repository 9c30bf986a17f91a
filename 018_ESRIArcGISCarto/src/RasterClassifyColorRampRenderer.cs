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
    /// Empty COM-imported interface inheriting IRasterClassifyColorRampRenderer whose CoClass
    /// RasterClassifyColorRampRendererClass is what new RasterClassifyColorRampRenderer()
    /// constructs through COM interop.
    /// </summary>
    [ComImport, Guid("CBDEF589-126A-4AED-9CB0-D34AB3419D7B"), CoClass(typeof(RasterClassifyColorRampRendererClass))]
    public interface RasterClassifyColorRampRenderer : IRasterClassifyColorRampRenderer
    {
    }
}
