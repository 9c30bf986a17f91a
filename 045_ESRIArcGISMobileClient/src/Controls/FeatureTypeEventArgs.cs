using System;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Event arguments carrying a feature source and an optional feature type
    /// </summary>
    public class FeatureTypeEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event arguments for a feature source and a feature type
        /// </summary>
        public FeatureTypeEventArgs(FeatureSourceInfo featureSourceInfo, FeatureType featureType)
        {
            // Arguments are stored without checks, so either property may be null.
            this.FeatureSourceInfo = featureSourceInfo;
            // The single-argument constructor passes null here, so handlers must allow a missing
            // feature type.
            FeatureType = featureType;
        }

        /// <summary>
        /// Creates the event arguments for a feature source without a feature type
        /// </summary>
        public FeatureTypeEventArgs(FeatureSourceInfo featureSourceInfo)
            : this(featureSourceInfo, null)
        {
        }

        /// <summary>
        /// the feature type
        /// </summary>
        public FeatureType FeatureType { get; set; }

        /// <summary>
        /// the feature source
        /// </summary>
        public FeatureSourceInfo FeatureSourceInfo { get; set; }
    }
}
