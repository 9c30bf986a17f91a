// Stand-in for the mobile GIS SDK: RangeValueDomain (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// The allowed values of a numeric column as a closed range.
    /// </summary>
    public class RangeValueDomain : IDomain
    {
        public RangeValueDomain(string name, object minValue, object maxValue)
        {
            Name = name;
            MinimumValue = minValue;
            MaximumValue = maxValue;
        }

        public string Name { get; private set; }

        public object MinimumValue { get; private set; }

        public object MaximumValue { get; private set; }

        public bool Contains(object value)
        {
            double v = Convert.ToDouble(value);
            return v >= Convert.ToDouble(MinimumValue) && v <= Convert.ToDouble(MaximumValue);
        }
    }
}
