// Stand-in for the mobile GIS SDK: UniqueValue (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// One value combination of a unique value renderer: the value of each of its columns.
    /// Its text is the values joined by the renderer's column delimiter.
    /// </summary>
    public class UniqueValue : Dictionary<string, object>
    {
        private readonly string _delimiter;

        public UniqueValue(string delimiter)
            : base(StringComparer.OrdinalIgnoreCase)
        {
            _delimiter = delimiter ?? ",";
        }

        public override string ToString()
        {
            List<string> values = new List<string>();
            foreach (object value in Values)
                values.Add(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            return string.Join(_delimiter, values.ToArray());
        }
    }
}
