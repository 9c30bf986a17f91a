// Stand-in for the mobile GIS SDK (previous generation): AnnotationLayer (ESRI.ArcGIS.Mobile.MobileServices).
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// A cache layer of annotation features: drawn, not searched.
    /// </summary>
    public class AnnotationLayer : FeatureLayer
    {
        public AnnotationLayer(FeatureCaching.MobileCache mobileCache, int id, string name, GeometryType geometryType, IEnumerable<SourceDataColumn> attributeColumns)
            : base(mobileCache, id, name, geometryType, attributeColumns)
        {
        }
    }
}
