// Stand-in for the mobile GIS SDK: UniqueValueFeatureType (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Feature type of a unique value renderer: the column values that make a feature this type.
    /// </summary>
    public class UniqueValueFeatureType : FeatureType
    {
        public UniqueValueFeatureType(FeatureSource featureSource, int id, string name, UniqueValueRenderer renderer, IDictionary<string, object> uniqueValue)
            : base(featureSource, id, name)
        {
            UniqueValueRenderer = renderer;
            UniqueValue = new Dictionary<string, object>(uniqueValue, StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, object> pair in uniqueValue)
                DefaultValues[pair.Key] = pair.Value;
        }

        public UniqueValueRenderer UniqueValueRenderer { get; private set; }

        public IDictionary<string, object> UniqueValue { get; private set; }
    }
}
