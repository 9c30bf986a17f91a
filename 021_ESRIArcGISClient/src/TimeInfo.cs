/*
 * Holds the time settings of a time-enabled layer: the field names for start, end and track id,
 * the overall time extent, the time reference, the interval, and export options. An instance is
 * filled either by data-contract serialization, using the JSON names in the DataMember attributes,
 * or by FromDictionary from an already parsed JSON dictionary. FromDictionary turns the extent's
 * millisecond values into DateTime values. It hands the reference and export options to those
 * types' own FromDictionary methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Services;
namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Provides time information related to time enabled layers.
    /// </summary>
    [DataContract]
    internal class TimeInfo
    {
        /// <summary>
        /// Gets the start time field name.
        /// </summary>
        [DataMember(Name = "startTimeField")]
        public string StartTimeField
        {
            get; set;
        }

        /// <summary>
        /// Gets the end time field name.
        /// </summary>
        [DataMember(Name = "endTimeField")]
        public string EndTimeField
        {
            get; set;
        }

        /// <summary>
        /// Gets the track identifier field name.
        /// </summary>
        [DataMember(Name = "trackIdField")]
        public string TrackIdField
        {
            get; set;
        }

        /// <summary>
        /// Gets the time extent.
        /// </summary>
        [DataMember(Name = "timeExtent")]
        public TimeExtent TimeExtent
        {
            get; set;
        }

        /// <summary>
        /// Gets the time reference.
        /// </summary>
        [DataMember(Name = "timeReference")]
        public TimeReference TimeReference
        {
            get; set;
        }

        /// <summary>
        /// Gets the time interval.
        /// </summary>
        [DataMember(Name = "timeInterval")]
        public int TimeInterval
        {
            get; set;
        }

        /// <summary>
        /// Gets the time interval units.
        /// </summary>
        [DataMember(Name = "timeIntervalUnits")]
        public string TimeIntervalUnits
        {
            get; set;
        }

        /// <summary>
        /// Gets the export options.
        /// </summary>
        [DataMember(Name = "exportOptions")]
        public ExportOptions ExportOptions
        {
            get; set;
        }

        /// <summary>
        /// Copies only the keys that are present, so an absent key leaves its default: null for
        /// strings and objects, 0 for TimeInterval.
        /// </summary>
        internal static TimeInfo FromDictionary(IDictionary<string, object> dictionary)
        {
            // A null dictionary gives null rather than an empty TimeInfo, so callers must check
            // the result.
            if (dictionary == null)
            {
                return null;
            }

            TimeInfo timeInfo = new TimeInfo();

            if (dictionary.ContainsKey("startTimeField"))
            {
                timeInfo.StartTimeField = dictionary["startTimeField"] as string;
            }

            if (dictionary.ContainsKey("endTimeField"))
            {
                timeInfo.EndTimeField = dictionary["endTimeField"] as string;
            }

            if (dictionary.ContainsKey("trackIdField"))
            {
                timeInfo.TrackIdField = dictionary["trackIdField"] as string;
            }

            if (dictionary.ContainsKey("timeIntervalUnits"))
            {
                timeInfo.TimeIntervalUnits = dictionary["timeIntervalUnits"] as string;
            }

            if (dictionary.ContainsKey("timeInterval"))
            {
                // This cast unboxes, so the stored value must be a boxed int; a boxed long or
                // double makes it throw InvalidCastException.
                timeInfo.TimeInterval = (int)dictionary["timeInterval"];
            }

            // The extent is expected as a sequence of millisecond counts after MapService.Epoch,
            // in the order start then end.
            if (dictionary.ContainsKey("timeExtent") && dictionary["timeExtent"] is System.Collections.IEnumerable)
            {
                var timeExtentObject = dictionary["timeExtent"];
                var arrayValues = timeExtentObject as System.Collections.IEnumerable;
                if (arrayValues != null)
                {
                    var timeExtent = new ESRI.ArcGIS.Client.TimeExtent();
                    // Counts how many values have been read, which picks whether the current value
                    // becomes Start or End.
                    int i = 0;
                     foreach (var val in arrayValues)
                     {
                                // For example, the values 0 and 86400000 give Start equal to Epoch
                                // and End one day after Epoch.
                                DateTime dt = MapService.Epoch.AddMilliseconds(Convert.ToInt64(val, CultureInfo.InvariantCulture));

                                if (i == 0)
                                {
                                    timeExtent.Start = dt;
                                    i++;
                                }

                                else if (i == 1)
                                {
                                    timeExtent.End = dt;
                                    i++;
                                }

                                // TimeExtent is assigned only once both values are read, so a
                                // sequence with one or zero values leaves it null. The break makes
                                // any values after the second be ignored.
                                if (i == 2)
                                {
                                    timeInfo.TimeExtent = timeExtent;
                                    break;
                                }
                     }
                }
            }

            if (dictionary.ContainsKey("timeReference"))
            {
                // The as cast passes null when the value is not a string-keyed dictionary, and the
                // nested FromDictionary decides what that yields.
                timeInfo.TimeReference = TimeReference.FromDictionary(dictionary["timeReference"] as IDictionary<string, object>);
            }

            if (dictionary.ContainsKey("exportOptions"))
            {
                timeInfo.ExportOptions = ExportOptions.FromDictionary(dictionary["exportOptions"] as IDictionary<string, object>);
            }

            return timeInfo;
        }
    }
}
