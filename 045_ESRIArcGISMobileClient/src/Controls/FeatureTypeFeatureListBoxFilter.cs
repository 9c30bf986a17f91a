// Written from its callers: shows only features of the chosen feature types.
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Feature list filter that passes the features whose feature type is in <see cref="FeatureTypes"/>.
    /// </summary>
    public class FeatureTypeFeatureListBoxFilter : IFeatureListBoxFilter
    {
        private readonly List<FeatureType> _featureTypes = new List<FeatureType>();

        public IList<FeatureType> FeatureTypes
        {
            get { return _featureTypes; }
        }

        public bool CanShow(Feature feature)
        {
            return feature != null && _featureTypes.Contains(feature.FeatureType);
        }
    }
}
