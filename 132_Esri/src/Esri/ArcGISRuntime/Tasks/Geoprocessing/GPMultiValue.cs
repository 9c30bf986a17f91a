using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Defines a geoprocessing multivalue parameter whose underlying value is a collection of values;
  /// for example, a geoprocessing parameter can be a collection of distances, bands, dates,
  /// fields, portal items, metadata files, and times.
  /// This class may be used for both input and output parameters.
  /// Specify a <c>List&lt;T&gt;</c> of type to define the GPMultiValue.
  /// </summary>
  /// <typeparam name="T">The geoprocessing parameter type.</typeparam>
  public class GPMultiValue<T> : GPParameter where T : GPParameter
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Esri.ArcGISRuntime.Tasks.Geoprocessing.GPMultiValue{T}"/> class.
    /// </summary>
    /// <param name="name">The geoprocessing parameter name.</param>
    /// <param name="value">The geoprocessing parameter value, which is a collection.</param>
    public GPMultiValue(string name, IList<T> value)
      : base(name)
    {
      Value = value;
    }

    /// <summary>
    /// Gets or sets the geoprocessing parameter value, which is a list of geoprocessing parameters, for example, a collection of distances, bands, dates, fields, portal items, metadata files, and times.
    /// </summary>
    public IList<T> Value { get; set; }

    /// <summary>
    /// Writes a JSON array of the element JSON texts; a null Value list throws here.
    /// </summary>
    internal override string ToJson()
    {
      StringBuilder sb = new StringBuilder();
      using (StringWriter sw = new StringWriter(sb))
      {
        using (JsonWriter jw = new JsonWriter(sw))
        {
          jw.WriteJsonArrayValue(this.Value.Select(v => 
            v == null ? "null" : v is GPString ? "\"" + JsonWriter.EncodeString(v.ToJson()) + "\"" : v.ToJson()));
        }
      }

      return sb.ToString();
    }
  }
}
