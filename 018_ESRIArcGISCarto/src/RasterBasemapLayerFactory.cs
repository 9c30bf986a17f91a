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
    /// Through CoClass, new RasterBasemapLayerFactory() creates a RasterBasemapLayerFactoryClass
    /// object typed as this interface, which exposes only what IRasterBasemapLayerFactory declares.
    /// </summary>
    [ComImport, Guid("CF49B5C3-67E9-41EB-85FF-82113612C425"), CoClass(typeof(RasterBasemapLayerFactoryClass))]
    public interface RasterBasemapLayerFactory : IRasterBasemapLayerFactory
    {
    }
}
