// Stand-in for the mobile GIS SDK: FeatureSourceCollection (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// The feature sources of a cache, by position or by name.
    /// </summary>
    public class FeatureSourceCollection : ReadOnlyCollection<FeatureSource>
    {
        public FeatureSourceCollection(IList<FeatureSource> featureSources)
            : base(featureSources)
        {
        }

        /// <summary>
        /// The source with the name (case ignored), or null.
        /// </summary>
        public FeatureSource this[string name]
        {
            get
            {
                foreach (FeatureSource source in this)
                {
                    if (string.Equals(source.Name, name, StringComparison.OrdinalIgnoreCase))
                        return source;
                }
                return null;
            }
        }
    }
}
