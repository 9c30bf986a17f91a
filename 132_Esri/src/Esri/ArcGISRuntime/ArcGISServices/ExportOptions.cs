#if NET 
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// Describes the time options of an export.
  /// </summary>
  [DataContract]
  public sealed class ExportOptions
  {
    internal ExportOptions() { }

    [DataMember(Name = "useTime", EmitDefaultValue = false)]
    public bool UseTime { get; internal set; }

    [DataMember(Name = "timeDataCumulative", EmitDefaultValue = false)]
    public bool TimeDataCumulative { get; internal set; }

    [DataMember(Name = "timeOffset", EmitDefaultValue = false)]
    public double? TimeOffset { get; internal set; }

    [DataMember(Name = "timeOffsetUnits", EmitDefaultValue = false)]
    public string TimeOffsetUnits { get; internal set; }
  }
}
#endif
