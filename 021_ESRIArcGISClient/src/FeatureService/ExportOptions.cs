using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// Export options.
    /// </summary>
    [DataContract]
    public class ExportOptions
    {
        /// <summary>
        /// Internal so that instances come only from FromDictionary or from DataContract
        /// deserialization.
        /// </summary>
        internal ExportOptions()
        {
        }

        /// <summary>
        /// Indicates that time will be exported for a map service. Applies to MapServer only.
        /// Not supported for ArcGIS Runtime SDK for .NET
        /// </summary>
        [DataMember(Name = "useTime")]
        public bool UseTime { get; internal set; }
        /// <summary>
        /// Indicates that time data is cumulative. Applies to map layers only. 
        /// Not supported for ArcGIS Runtime SDK for .NET
        /// </summary>
        [DataMember(Name = "timeDataCumulative")]
        public bool TimeDataCumulative { get; internal set; }
        /// <summary>
        /// Offset of the data. Number of timeOffsetUnits. Not supported for 
        /// ArcGIS Runtime SDK for .NET
        /// </summary>
        public int TimeOffset
        {
            get
            {
                // A missing offset reads as 0, so an absent offset and an explicit 0 look the same
                // to callers.
                if (TimeOffsetInternal == null)
                    return 0;

                return TimeOffsetInternal.Value;
            }
        }
        [DataMember(Name = "timeOffset")]
        internal int? TimeOffsetInternal { get; set; }
        /// <summary>
        /// Units for time offset. Not supported for ArcGIS Runtime SDK for .NET
        /// </summary>
        [DataMember(Name = "timeOffsetUnits")]
        public string TimeOffsetUnits { get; internal set; }

        internal static ExportOptions FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null)
            {
                return null;
            }
            ExportOptions exportOptions = new ExportOptions();
            if (dictionary.ContainsKey("useTime"))
            {
                exportOptions.UseTime = Convert.ToBoolean(dictionary["useTime"]);
            }
            if (dictionary.ContainsKey("timeDataCumulative"))
            {
                exportOptions.TimeDataCumulative = Convert.ToBoolean(dictionary["timeDataCumulative"]);
            }
            // A null JSON value is checked separately because Convert.ToInt32(null) would return 0
            // and turn "not set" into a set 0.
            if (dictionary.ContainsKey("timeOffset") && dictionary["timeOffset"] != null)
            {
                exportOptions.TimeOffsetInternal = Convert.ToInt32(dictionary["timeOffset"]);
            }
            if (dictionary.ContainsKey("timeOffsetUnits"))
            {
                exportOptions.TimeOffsetUnits = dictionary["timeOffsetUnits"] as string;
            }
            return exportOptions;
        }
        internal string ToJson()
        {
            StringBuilder buffer = new StringBuilder();
            using (JsonWriter jsonWriter = new JsonWriter(new StringWriter(buffer)))
            {
                jsonWriter.StartObject();
                jsonWriter.WriteProperty("useTime", UseTime);
                jsonWriter.WriteProperty("timeDataCumulative", TimeDataCumulative);
                // A zero offset is never written. This covers both an absent offset and an
                // explicit 0, so neither one round-trips.
                if (TimeOffset != 0)
                    jsonWriter.WriteProperty("timeOffset", TimeOffset);
                jsonWriter.WriteProperty("timeOffsetUnits", TimeOffsetUnits, false);
                jsonWriter.EndObject();
            }
            return buffer.ToString();
        }
    }
}
