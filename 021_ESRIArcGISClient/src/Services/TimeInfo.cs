using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Services;

namespace ESRI.ArcGIS.Client.Services
{
  /// <summary>
  /// TimeExtent specifies a range of time information for the layer
  /// </summary>
  /// <exclude/>
  [DataContract]
  internal class TimeInfo
  {
    /// <summary>
    /// Defines a datetime field which is the start of the time extent
    /// </summary>
    [DataMember(Name = "startTimeField")]
    public string StartTimeField { get; set; }

    /// <summary>
    /// Defines a datetime field which is the end of the time extent
    /// </summary>
    [DataMember(Name = "endTimeField")]
    public string EndTimeField { get; set; }

    /// <summary>
    /// PointInTracking interval has for trackId field to uniquely identify a track
    /// </summary>
    [DataMember(Name = "trackIdField")]
    public string TrackIdField { get; set; }

    /// <summary>
    /// The time extent specifies the fixed ranges in time you want applied to this layer. The individual values are milliseconds since January 1, 1970, 00:00:00 UTC (the Unix epoch)
    /// </summary>
    [DataMember(Name = "timeExtent")]
    public long[] TimeExtent { get; set; }

    /// <summary>
    /// Identifies a time zone and whether it follows daylight savings time for the layer
    /// </summary>
    [DataMember(Name = "timeReference")]
    public TimeReference TimeReference { get; set; }

    /// <summary>
    /// When animation occurs, it simply shows all time periods for the time extent aggregated by the time interval you specify in the timeInterval property
    /// </summary>
    [DataMember(Name = "timeInterval")]
    public int TimeInterval { get; set; }

    /// <summary>
    /// When animation occurs, some layers, such as image services, may allow you to specify whether to use the current time, time interval, or time data a layer has
    /// </summary>
    [DataMember(Name = "exportOptions")]
    public ExportOptions ExportOptions { get; set; }

    /// <summary>
    /// Helper to convert the Json TimeExtent to an actual TimeExtent interval
    /// </summary>
    public TimeExtent AsInterval()
    { return this.TimeExtent != null && this.TimeExtent.Length == 2 ? new TimeExtent(MapService.Epoch.AddMilliseconds(this.TimeExtent[0]), MapService.Epoch.AddMilliseconds(this.TimeExtent[1])) : null; }
  }

  /// <summary>
  /// TimeReference specifies the time zone 
  /// </summary>
  [DataContract]
  internal class TimeReference
  {
    /// <summary>
    /// The time zone
    /// </summary>
    [DataMember(Name = "timeZone")]
    public string TimeZone { get; set; }

    /// <summary>
    /// Value indicates whether it follows daylight savings time
    /// </summary>
    [DataMember(Name = "respectsDaylightSaving")]
    public bool RespectsDaylightSaving { get; set; }
  }

  /// <summary>
  /// ExportOptions specifies whether to use the current time, time interval, or time data enable animation over time
  /// </summary>
  [DataContract]
  internal class ExportOptions
  {
    /// <summary>
    /// Specifies whether to use the time extent in the map settings to enable animation over time
    /// </summary>
    [DataMember(Name = "useTime")]
    public bool UseTime { get; set; }

    /// <summary>
    /// Specifies whether ArcGIS Server should utilize time-based data that is contained within this layer, or on a separate time-based layer. For time data cumulative, the time-based layer should have data, which is the total up to and including the time the layer is drawn
    /// </summary>
    [DataMember(Name = "timeDataCumulative")]
    public bool timeDataCumulative { get; set; }

    /// <summary>
    /// Specifies whether the animation time should be exclusive of the time extents returned, or must be additive to your time, in which case you can also specify an offset
    /// </summary>
    [DataMember(Name = "timeOffset")]
    public double? timeOffset { get; set; }

    /// <summary>
    /// Specifies the time unit to use for the time offset
    /// </summary>
    [DataMember(Name = "timeOffsetUnits")]
    public string timeOffsetUnits { get; set; }
  }
}
