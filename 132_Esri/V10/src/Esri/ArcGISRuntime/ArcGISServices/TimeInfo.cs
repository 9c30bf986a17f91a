using System;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The time description of a service or layer ("timeInfo": the start and end time fields,
    /// the track id field, the time extent as two epoch milliseconds, and the default time
    /// interval). Written from its callers (the map service and feature layer infos).
    /// </summary>
    [DataContract]
    public sealed class TimeInfo
    {
        internal TimeInfo()
        {
        }

        [DataMember(Name = "startTimeField", EmitDefaultValue = false)]
        public string StartTimeField { get; internal set; }

        [DataMember(Name = "endTimeField", EmitDefaultValue = false)]
        public string EndTimeField { get; internal set; }

        [DataMember(Name = "trackIdField", EmitDefaultValue = false)]
        public string TrackIdField { get; internal set; }

        [DataMember(Name = "timeExtent", EmitDefaultValue = false)]
        internal double?[] TimeExtentInternal { get; set; }

        /// <summary>Gets the time extent of the data, or null when the description has none.</summary>
        public Data.TimeExtent TimeExtent
        {
            get
            {
                if (TimeExtentInternal == null || TimeExtentInternal.Length < 2 || TimeExtentInternal[0] == null || TimeExtentInternal[1] == null)
                    return null;
                return new Data.TimeExtent(TimeExtentInternal[0].Value.FromMillisecondsSinceEpoch(), TimeExtentInternal[1].Value.FromMillisecondsSinceEpoch());
            }
        }

        [DataMember(Name = "defaultTimeInterval", EmitDefaultValue = false)]
        public double DefaultTimeInterval { get; internal set; }

        [DataMember(Name = "defaultTimeIntervalUnits", EmitDefaultValue = false)]
        public string DefaultTimeIntervalUnits { get; internal set; }
    }
}
