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
    /// `new GraphicsLayerScale()` creates a GraphicsLayerScaleClass object through the CoClass
    /// attribute, and callers use it through IGraphicsLayerScale.
    /// </summary>
    [ComImport, Guid("A8E572A8-2726-42D0-8B97-DD909CC5994B"), CoClass(typeof(GraphicsLayerScaleClass))]
    public interface GraphicsLayerScale : IGraphicsLayerScale
    {
    }
}
