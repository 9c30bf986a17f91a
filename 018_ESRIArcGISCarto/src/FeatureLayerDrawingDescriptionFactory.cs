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
    /// `new FeatureLayerDrawingDescriptionFactory()` creates a
    /// FeatureLayerDrawingDescriptionFactoryClass object through ComImport and CoClass; callers see
    /// only the ILayerDrawingDescriptionFactory members.
    /// </summary>
    [ComImport, Guid("3FD1C5A9-0C46-4F1E-BE54-AA48804BDA69"), CoClass(typeof(FeatureLayerDrawingDescriptionFactoryClass))]
    public interface FeatureLayerDrawingDescriptionFactory : ILayerDrawingDescriptionFactory
    {
    }
}
