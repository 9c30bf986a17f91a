#if NET 
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// A DataContract used to serialize/deserialize an ArcGIS Server field domain.
	/// </summary>
  [DataContract]
  internal class DomainInternal
  {
    /// <remarks/>
    [DataMember(Name = "type", EmitDefaultValue = false)]
    public string Type { get; set; }

    /// <remarks/>
    [DataMember(Name = "name", EmitDefaultValue = false)]
    public string Name { get; set; }

    /// <remarks/>
    [DataMember(Name = "codedValues", EmitDefaultValue = false)]
    internal CodedValueObject[] CodedValuesInternal { get; set; }

    /// <remarks/>
    [DataMember(Name = "range", EmitDefaultValue = false)]
    public Object[] Range { get; internal set; }

    internal Domain AsDomain(IEnumerable<FieldInfo> fields = null)
    {
      if (Type == "codedValue")
      {
        var codedValues = new Dictionary<object, string>();
        foreach (var cv in CodedValuesInternal)
        {
          codedValues[cv.code] = cv.name;
        }
        return new CodedValueDomain(Name, codedValues);
      }

      if (Type == "range" && Range != null && Range.Length == 2)
      {
        var min = Range[0];
        var max = Range[1];

        if (min is IComparable && max is IComparable)
        {
          return new RangeDomain<IComparable>(Name, (IComparable)min, (IComparable)max);
        }
      }
      
      if(Type == "inherited" && fields != null && fields.Any(f => f.Name == Name))
      {
        return fields.First(f => f.Name == Name).Domain;
      }

      return null;
    }
  }
}
#endif
