using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// Contains time reference information.
    /// </summary>
    [DataContract]
    public class TimeReference
    {
        /// <summary>
        /// The time zone in which time values are referenced. If TimeZone 
        /// is not provided, dates are returned in the layer or table's time zone.
        /// </summary>
        [DataMember(Name = "timeZone")]
        public string TimeZone { get; internal set; }
        /// <summary>
        /// If true dates are adjusted for daylight saving time.
        /// </summary>
        [DataMember(Name = "respectsDaylightSaving")]
        public bool RespectsDaylightSaving { get; internal set; }

        /// <summary>
        /// Returns null for a null dictionary, matching the other FromDictionary methods so callers
        /// can pass an "as" cast straight in.
        /// </summary>
        internal static TimeReference FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null)
            {
                return null;
            }
            TimeReference timeReference = new TimeReference();
            if (dictionary.ContainsKey("timeZone"))
            {
                timeReference.TimeZone = dictionary["timeZone"] as string;
            }
            if (dictionary.ContainsKey("respectsDaylightSaving"))
            {
                // Convert.ToBoolean accepts a bool or strings such as "true" and "False". Any
                // other string throws FormatException.
                timeReference.RespectsDaylightSaving = Convert.ToBoolean(dictionary["respectsDaylightSaving"]);
            }
            return timeReference;
        }

        internal string ToJson()
        {
            StringBuilder buffer = new StringBuilder();
            using (JsonWriter jsonWriter = new JsonWriter(new StringWriter(buffer)))
            {
                jsonWriter.StartObject();
                // TimeZone is written even when null, unlike the field names in TimeInfo, which
                // use the extra false argument.
                jsonWriter.WriteProperty("timeZone", TimeZone);
                jsonWriter.WriteProperty("respectsDaylightSaving", RespectsDaylightSaving);
                jsonWriter.EndObject();
            }
            return buffer.ToString();
        }
    }
}
