using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The tablet client's view of a feature layer of the project: the layer, its feature types,
    /// and the GPS quality filter and streaming settings used when collecting into it.
    /// </summary>
    public class FeatureLayerInfo
    {
        public FeatureLayerInfo(FeatureLayer featureLayer)
        {
            FeatureLayer = featureLayer;
            CurrentGpsQualityFilter = new GpsQualityFilter();
            CurrentGpsStreamingSettings = new GpsStreamingSettings();
        }

        public FeatureLayer FeatureLayer { get; private set; }

        public string Name
        {
            get { return FeatureLayer.Name; }
        }

        public IList<FeatureType> FeatureTypes
        {
            get { return FeatureLayer.FeatureTypes; }
        }

        /// <summary>
        /// The project's map layer of the cache holding the layer; null when the project has none.
        /// </summary>
        public MobileCacheMapLayerInfo MobileCacheInfo
        {
            get { return MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(FeatureLayer.MobileCache) as MobileCacheMapLayerInfo; }
        }

        public GpsQualityFilter CurrentGpsQualityFilter { get; set; }

        public GpsStreamingSettings CurrentGpsStreamingSettings { get; set; }

        /// <summary>
        /// The names of the layer's attribute columns that are shown to the user: all but the
        /// geometry and global id columns.
        /// </summary>
        public string[] GetDisplayableColumnNames()
        {
            List<string> names = new List<string>();
            foreach (SourceDataColumn column in FeatureLayer.Columns)
            {
                if (column.ColumnName == FeatureLayer.GeometryColumnName || column.ColumnName == FeatureLayer.GlobalIdColumnName)
                    continue;
                names.Add(column.ColumnName);
            }
            return names.ToArray();
        }
    }
}
