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
    /// Empty COM-imported interface inheriting ILayerFactory; the CoClass attribute turns new
    /// MapServerLayerFactory() into construction of MapServerLayerFactoryClass through COM interop.
    /// </summary>
    [ComImport, Guid("2EF10AA4-18F4-4C00-9C54-FDA5E238E960"), CoClass(typeof(MapServerLayerFactoryClass))]
    public interface MapServerLayerFactory : ILayerFactory
    {
    }
}
