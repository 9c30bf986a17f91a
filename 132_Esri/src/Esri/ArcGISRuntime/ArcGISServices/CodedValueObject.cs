#if NET 
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// A DataContract used to serialize/deserialize an ArcGIS Server layer's coded value domain.
  /// </summary>
  [DataContract]
  internal sealed class CodedValueObject
  {
    /// <remarks/>
    [DataMember(Name = "name", EmitDefaultValue = false)]
    public string name { get; set; }

    /// <remarks/>
    [DataMember(Name = "code", EmitDefaultValue = false)]
    public object code { get; set; }
  }
}
#endif
