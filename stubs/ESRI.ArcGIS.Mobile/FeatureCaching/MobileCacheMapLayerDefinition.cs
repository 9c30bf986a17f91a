// Stand-in for the mobile GIS SDK: MobileCacheMapLayerDefinition (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// How one feature source of a cache layer is shown: its visibility and an optional where
    /// clause limiting the features drawn.
    /// </summary>
    public class MobileCacheMapLayerDefinition
    {
        public MobileCacheMapLayerDefinition(FeatureSource featureSource)
        {
            if (featureSource == null)
                throw new ArgumentNullException("featureSource");
            FeatureSource = featureSource;
            Visibility = featureSource.DefaultVisibility;
        }

        public FeatureSource FeatureSource { get; private set; }

        public string Name
        {
            get { return FeatureSource.Name; }
        }

        public bool Visibility { get; set; }

        public string DisplayExpression { get; set; }
    }
}
