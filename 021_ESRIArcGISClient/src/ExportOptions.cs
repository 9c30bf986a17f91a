using System.Collections.Generic;
using System.Runtime.Serialization;
using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// This class provides the options to chose when exporting the map.
    /// </summary>
    [DataContract]
    internal class ExportOptions
    {
        /// <summary>
        /// Gets or sets the UseTime
        /// </summary>
        [DataMember(Name = "useTime")]
        public bool UseTime { get; set; }
        /// <summary>
        /// Gets or sets the TimeDataCumulative
        /// </summary>
        [DataMember(Name = "timeDataCumulative")]
        public bool TimeDataCumulative { get; set; }
        /// <summary>
        /// Gets or sets the TimeOffset
        /// </summary>
        [DataMember(Name = "timeOffset")]
        public int TimeOffset { get; set; }
        /// <summary>
        /// Gets or sets the TimeOffsetUnits
        /// </summary>
        [DataMember(Name = "timeOffsetUnits")]
        public string TimeOffsetUnits { get; set; }

        /// <summary>
        /// Builds options from a parsed key-value dictionary and returns null when the dictionary
        /// is null. Each absent key keeps its default: false, 0 or null.
        /// </summary>
        internal static ExportOptions FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null)
                return null;

            ExportOptions exportOptions = new ExportOptions();

            if (dictionary.ContainsKey("useTime"))
                exportOptions.UseTime = Convert.ToBoolean(dictionary["useTime"]);
            if (dictionary.ContainsKey("timeDataCumulative"))
                exportOptions.TimeDataCumulative = Convert.ToBoolean(dictionary["timeDataCumulative"]);
            // Convert.ToInt32 accepts numeric or string values; a value such as 2.5 becomes 2
            // under banker's rounding, and a value outside the int range throws OverflowException.
            if (dictionary.ContainsKey("timeOffset"))
                exportOptions.TimeOffset = Convert.ToInt32(dictionary["timeOffset"]);
            // A non-string value becomes null because of the "as" cast and does not throw.
            if (dictionary.ContainsKey("timeOffsetUnits"))
                exportOptions.TimeOffsetUnits = dictionary["timeOffsetUnits"] as string;

            return exportOptions;
        }
    }
}
