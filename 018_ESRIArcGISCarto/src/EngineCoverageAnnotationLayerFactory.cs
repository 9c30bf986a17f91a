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
    /// Exposes only ILayerFactory, with nothing added. Constructing
    /// EngineCoverageAnnotationLayerFactory creates EngineCoverageAnnotationLayerFactoryClass
    /// through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("814913AA-3B70-4708-B015-5FD63AB94B9B"), CoClass(typeof(EngineCoverageAnnotationLayerFactoryClass))]
    public interface EngineCoverageAnnotationLayerFactory : ILayerFactory
    {
    }
}
