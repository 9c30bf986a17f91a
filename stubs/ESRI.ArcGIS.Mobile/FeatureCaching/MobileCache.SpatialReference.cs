// Stand-in for the mobile GIS SDK: MobileCache.SpatialReference (ESRI.ArcGIS.Mobile.FeatureCaching).
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    public partial class MobileCache
    {
        /// <summary>
        /// The spatial reference the cache's geometries are in, as its store or its service's
        /// schema names it; null when neither names one.
        /// </summary>
        public SpatialReference SpatialReference { get; set; }
    }
}
