#if NET 
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// A DataContract used to serialize/deserialize a class break info for an Arcgis layer
  /// </summary>
  [DataContract]
  internal sealed class ClassBreakInfoObject
  {
    /// <remarks/>
    [DataMember(EmitDefaultValue = false)]
    public object classMinValue { get; set; }

    /// <remarks/>
    [DataMember(EmitDefaultValue = false)]
    public object classMaxValue { get; set; }

    /// <remarks/>
    [DataMember(EmitDefaultValue = false)]
    public string label { get; set; }

    /// <remarks/>
    [DataMember(EmitDefaultValue = false)]
    public string description { get; set; }

    /// <remarks/>
    [DataMember(EmitDefaultValue = false)]
    public GenericSymbolObject symbol { get; set; }
  }
}
#endif
