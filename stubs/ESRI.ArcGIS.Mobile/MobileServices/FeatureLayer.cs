// Stand-in for the mobile GIS SDK: FeatureLayer (ESRI.ArcGIS.Mobile.MobileServices).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// A layer of a mobile service held in the cache: a feature source with the service's name
    /// for it. The cache makes its sources as feature layers.
    /// </summary>
    public partial class FeatureLayer : FeatureSource, MobileCacheLayer
    {
        public FeatureLayer(MobileCache mobileCache, int id, string name, GeometryType geometryType, IEnumerable<SourceDataColumn> attributeColumns)
            : base(mobileCache, id, name, geometryType, attributeColumns)
        {
        }

        public FeatureDataReader GetDataReader(QueryFilter queryFilter, string[] columns)
        {
            return new FeatureDataReader(this, queryFilter, columns);
        }
    }
}
