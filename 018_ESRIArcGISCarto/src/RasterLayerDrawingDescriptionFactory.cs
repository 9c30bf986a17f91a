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
    /// Exposes the object only as an ILayerDrawingDescriptionFactory, and CoClass routes new
    /// RasterLayerDrawingDescriptionFactory() to create RasterLayerDrawingDescriptionFactoryClass,
    /// so callers need no cast.
    /// </summary>
    [ComImport, Guid("309E223A-A8CE-4A90-8ED8-41E43859DE49"), CoClass(typeof(RasterLayerDrawingDescriptionFactoryClass))]
    public interface RasterLayerDrawingDescriptionFactory : ILayerDrawingDescriptionFactory
    {
    }
}
