using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// This class provides the time zone, and the use of daylight savings time or not.
    /// </summary>
    [DataContract]
    internal class TimeReference
    {
        /// <summary>
        /// Gets or sets the TimeZone
        /// </summary>
        [DataMember(Name = "timeZone")]
        public string TimeZone { get; set; }
        /// <summary>
        /// Gets or sets the RespectsDaylightSaving
        /// </summary>
        [DataMember(Name = "respectsDaylightSaving")]
        public bool RespectsDaylightSaving { get; set; }

        /// <summary>
        /// Builds an instance from a parsed key-value dictionary; a null dictionary yields null
        /// rather than an empty object.
        /// </summary>
        internal static TimeReference FromDictionary(IDictionary<string, object> dictionary)
        {
            if (dictionary == null)
                return null;

            TimeReference timeReference = new TimeReference();

            // Missing keys leave the defaults: TimeZone null and RespectsDaylightSaving false. A
            // non-string timeZone value also becomes null because of the "as" cast.
            if (dictionary.ContainsKey("timeZone"))
                timeReference.TimeZone = dictionary["timeZone"] as string;
            if (dictionary.ContainsKey("respectsDaylightSaving"))
                timeReference.RespectsDaylightSaving = Convert.ToBoolean(dictionary["respectsDaylightSaving"]);

            return timeReference;
        }
    }
}
