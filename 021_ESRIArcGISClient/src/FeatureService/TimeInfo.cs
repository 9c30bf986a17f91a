using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// Describes the fields required for a table or layer to support temporal operations 
    /// such as visualizing changes that occur over time or animating changes for 
    /// multi-dimensional data.
    /// </summary>
    [DataContract]
    public class TimeInfo
    {
        /// <summary>
        /// The field which represents the end of the feature’s time 
        /// exstent. This will be undefined if the feature has an instant 
        /// in time rather than a time range.
        /// </summary>
        [DataMember(Name = "endTimeField")]
        public string EndTimeField { get; internal set; }
        /// <summary>
        /// Whether the layer or table contains live data. Live data results 
        /// from each request, as opposed to a collection.
        /// </summary>
        [DataMember(Name="hasLiveData")]
        public bool HasLiveData { get; internal set; }
        /// <summary>
        /// The field which represents the start of feature’s time extent. 
        /// This will be undefined if the feature has an instant in time 
        /// rather than a time range.
        /// </summary>
        [DataMember(Name="startTimeField")]
        public string StartTimeField { get; internal set; }
        /// <summary>
        /// The field used to uniquely identify each moving feature's trajectory. 
        /// This will be undefined if the table or layer does not represent 
        /// trajectories of moving objects.
        /// </summary>
        [DataMember(Name="trackIdField")]
        public string TrackIdField { get; internal set; }
        /// <summary>
        /// Time extent of the layer or table.
        /// </summary>
        [DataMember(Name = "timeExtent")]
        internal long[] TimeExtentInternal { get; set; }
        /// <summary>
        /// Time extent of the layer or table.
        /// </summary>
        public TimeExtent TimeExtent
        {
            get
            {
                // The extent converts only when exactly two values are present. A one-value extent
                // returns null here, although ToJson writes one value for an instant.
                if(TimeExtentInternal != null && TimeExtentInternal.Length == 2)
                {
                    // Values are milliseconds added to MapService.Epoch. For example, 86400000
                    // gives one day after the epoch.
                    DateTime start = MapService.Epoch.AddMilliseconds(TimeExtentInternal[0]);
                    DateTime end = MapService.Epoch.AddMilliseconds(TimeExtentInternal[1]);
                    return new TimeExtent(start, end);
                }
                return null;
            }
        }
        /// <summary>
        /// Time reference of the layer or table.
        /// </summary>
        [DataMember(Name = "timeReference")]
        public TimeReference TimeReference { get; internal set; }
        /// <summary>
        /// Specifies a time unit, such as minutes or hours
        /// </summary>
        [DataMember(Name="timeInterval")]
        public int TimeInterval { get; internal set; }
        /// <summary>
        /// Specifies the units for time, such as minutes or hours, that 
        /// TimeInterval is expressed in.
        /// </summary>
        [DataMember(Name="timeIntervalUnits")]
        public string TimeIntervalUnits { get; internal set; }
        /// <summary>
        /// Export options
        /// </summary>
        [DataMember(Name = "exportOptions")]
        public ExportOptions ExportOptions { get; internal set; }
        /// <summary>
        /// Specifies how a time-aware filter is applied to features. Time-aware 
        /// filters buffer the current time to determine which features to display. 
        /// For instantaneous data, this filters buffers the current time so only 
        /// features that fall within a time rectangle around the current time are 
        /// visible. For time-enabled data, this filters buffers both the start 
        /// and end times of the feature and the current time.
        /// </summary>
        /// <remarks>
        /// Possible values are:
        /// esriTimeRelationOverlaps – include features that overlap the current 
        /// time filter for the layer.
        /// esriTimeRelationEquals – include features that equal the current 
        /// time filter for the layer.
        /// esriTimeRelationDuring – include features that are completely contained 
        /// within the current time filter for the layer.
        /// esriTimeRelationWithin – include features that are completely 
        /// contained within, but not equal to the current time filter for the layer.
        /// </remarks>
        [DataMember(Name="timeRelation")]
        public string TimeRelation { get; internal set; }
        /// <summary>
        /// The default time interval used to define a new time window when 
        /// user adds a time-based filter or enables an animation.
        /// </summary>
        [DataMember(Name="defaultTimeInterval")]
        public int DefaultTimeInterval { get; internal set; }
        /// <summary>
        /// The default time unit used to define a new time window when 
        /// user adds a time-based filter or enables an animation.
        /// </summary>
        [DataMember(Name="defaultTimeIntervalUnits")]
        public string DefaultTimeIntervalUnits { get; internal set; }
        /// <summary>
        /// The duration of the default time window starting from the 
        /// start time of the full time extent for the layer or map document.
        /// </summary>
        [DataMember(Name="defaultTimeWindow")]
        public double DefaultTimeWindow { get; internal set; }

        /// <summary>
        /// A null dictionary gives null, so a missing "timeInfo" section maps to no TimeInfo rather
        /// than an empty one.
        /// </summary>
        internal static TimeInfo FromDictionary(IDictionary<string, object> dictionary)
        {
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
                // This is a direct unbox, so it works only when the parser produced a boxed int.
                // Any other numeric type throws InvalidCastException here, unlike the Convert
                // calls used for the other numbers.
                timeInfo.TimeInterval = (int)dictionary["timeInterval"];
            }
            // Each element goes through Convert.ToInt64, so doubles or strings from the parser are
            // accepted. Any number of elements is stored as is, and only a length of 2 is exposed
            // through TimeExtent.
            if(dictionary.ContainsKey("timeExtent") && dictionary["timeExtent"] is IEnumerable)
            {
                IEnumerable timeExtent = (IEnumerable)dictionary["timeExtent"];
                List<long> timeExtentList = new List<long>();
                foreach (var item in timeExtent)
                {
                    timeExtentList.Add(Convert.ToInt64(item, CultureInfo.InvariantCulture));
                }
                timeInfo.TimeExtentInternal = timeExtentList.ToArray();
            }
            if (dictionary.ContainsKey("timeReference"))
            {
                // A non-dictionary value becomes null through "as", and the nested FromDictionary
                // returns null for it.
                timeInfo.TimeReference = TimeReference.FromDictionary(dictionary["timeReference"] as IDictionary<string, object>);
            }
            if (dictionary.ContainsKey("exportOptions"))
            {
                timeInfo.ExportOptions = ExportOptions.FromDictionary(dictionary["exportOptions"] as IDictionary<string, object>);
            }
            if (dictionary.ContainsKey("hasLiveData"))
            {
                timeInfo.HasLiveData = Convert.ToBoolean(dictionary["hasLiveData"],
                    CultureInfo.InvariantCulture);
            }
            if (dictionary.ContainsKey("timeRelation"))
            {
                timeInfo.TimeRelation = dictionary["timeRelation"] as string;
            }
            if (dictionary.ContainsKey("defaultTimeInterval"))
            {
                timeInfo.DefaultTimeInterval = Convert.ToInt32(dictionary["defaultTimeInterval"],
                    CultureInfo.InvariantCulture);
            }
            if (dictionary.ContainsKey("defaultTimeIntervalUnits"))
            {
                timeInfo.DefaultTimeIntervalUnits = dictionary["defaultTimeIntervalUnits"] as string;
            }
            if (dictionary.ContainsKey("defaultTimeWindow"))
            {
                timeInfo.DefaultTimeWindow = Convert.ToDouble(dictionary["defaultTimeWindow"],
                    CultureInfo.InvariantCulture);
            }
            return timeInfo;
        }

        /// <summary>
        /// Field names are written with false as the third argument, unlike the other string
        /// properties. The timeExtent, timeReference and exportOptions properties appear only when
        /// they are non-null.
        /// </summary>
        internal string ToJson()
        {
            StringBuilder buffer = new StringBuilder();
            using (JsonWriter jsonWriter = new JsonWriter(new StringWriter(buffer)))
            {
                jsonWriter.StartObject();

                jsonWriter.WriteProperty("startTimeField", StartTimeField, false);
                jsonWriter.WriteProperty("endTimeField", EndTimeField, false);
                jsonWriter.WriteProperty("trackIdField", TrackIdField, false);
                
                // TimeExtent is a computed getter that builds a new object on every access. The
                // four reads below each rebuild it from TimeExtentInternal.
                if(TimeExtent != null)
                {
                    List<long> timeExtentList = new List<long>();
                    // Start is converted to UTC before the epoch difference is taken. Rounding
                    // handles fractional milliseconds before the cast to long.
                    timeExtentList.Add((long)Math.Round((TimeExtent.Start.ToUniversalTime() - MapService.Epoch).TotalMilliseconds));
                    // Equal start and end are written as a single value. FromDictionary stores
                    // that one value, but the TimeExtent getter then yields null, so an instant
                    // does not survive a round trip.
                    if (TimeExtent.Start != TimeExtent.End)
                    {
                        timeExtentList.Add((long)Math.Round((TimeExtent.End.ToUniversalTime() - MapService.Epoch).TotalMilliseconds));
                    }
                    jsonWriter.StartProperty("timeExtent");
                    jsonWriter.WriteArrayValue(timeExtentList.ToArray());
                }
                if (TimeReference != null)
                {
                    jsonWriter.StartProperty("timeReference");
                    // The nested object is written as raw JSON text that TimeReference builds, not
                    // as a quoted string.
                    jsonWriter.WriteJsonValue(TimeReference.ToJson());
                }
                jsonWriter.WriteProperty("timeInterval", TimeInterval);
                jsonWriter.WriteProperty("timeIntervalUnits", TimeIntervalUnits);
                if (ExportOptions != null)
                {
                    jsonWriter.StartProperty("exportOptions");
                    jsonWriter.WriteJsonValue(ExportOptions.ToJson());
                }
                jsonWriter.WriteProperty("hasLiveData", HasLiveData);
                jsonWriter.WriteProperty("timeRelation", TimeRelation);
                jsonWriter.WriteProperty("defaultTimeInterval", DefaultTimeInterval);
                jsonWriter.WriteProperty("defaultTimeIntervalUnits", DefaultTimeIntervalUnits);
                jsonWriter.WriteProperty("defaultTimeWindow", DefaultTimeWindow);

                jsonWriter.EndObject();
            }
            return buffer.ToString();
        }
    }
}
