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
    /// Types the created object as an ILayerFactory, so new RasterLayerFactory() builds
    /// RasterLayerFactoryClass and hands back that factory interface without a cast.
    /// </summary>
    [ComImport, Guid("938EDEF0-B87B-4A58-B787-BD8C0C979980"), CoClass(typeof(RasterLayerFactoryClass))]
    public interface RasterLayerFactory : ILayerFactory
    {
    }
}
