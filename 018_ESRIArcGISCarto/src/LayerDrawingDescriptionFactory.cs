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
    /// Inherits ILayerDrawingDescriptionFactory with no added members. Writing `new` on this type
    /// creates a LayerDrawingDescriptionFactoryClass COM instance, as the CoClass attribute
    /// directs.
    /// </summary>
    [ComImport, Guid("D5A58C41-A4D4-4E43-8ED3-DBABCD9C9341"), CoClass(typeof(LayerDrawingDescriptionFactoryClass))]
    public interface LayerDrawingDescriptionFactory : ILayerDrawingDescriptionFactory
    {
    }
}
