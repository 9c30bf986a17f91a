using System.Collections.Generic;
using System.Text;
using System.IO;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Tasks.Query;

namespace Esri.ArcGISRuntime.Tasks.Query
{
  /// <summary>
  /// The parameters for generating a renderer for a map layer using data stored in feature layer.
  /// </summary>
  public class GenerateRendererParameter
  {
    /// <summary>
    /// A where clause for the query filter. Any legal SQL where clause can be used.
    /// </summary>
    public string Where { get; set; }

    /// <summary>
    /// The classification definition to generate.
    /// </summary>
    public ClassificationDefinition ClassificationDefinition { get; set; }

    /// <summary>
    /// The source to use for the generated renderer.
    /// </summary>
    public Layers.LayerSource Source { get; set; }

    /// <summary>
    /// ClassificationDefinition is dereferenced unconditionally, so it must be set.
    /// </summary>
    internal IDictionary<string, string> GetParameters()
    {
      var parameters = new Dictionary<string, string>();
      if (Source != null)
      {
        StringBuilder builder = new StringBuilder();
        using (var writer = new JsonWriter(new StringWriter(builder)))
        {
          // The source is wrapped as {"id":0,"source":...}.
          writer.StartObject();
          writer.WriteProperty("id", 0);
          writer.StartAppendProperty("source");
          // Source.ToJson() is already JSON, so it is written as a raw value rather than a quoted
          // string.
          writer.WriteJsonValue(Source.ToJson());
          writer.EndObject();
          parameters.Add("layer", builder.ToString());
        }
      }
      parameters.Add("classificationDef", ClassificationDefinition.ToJson());

      // A null or empty where clause is left out.
      if (!string.IsNullOrEmpty(Where))
      {
        parameters.Add("where", Where);
      }
      return parameters;
    }
  }
}
