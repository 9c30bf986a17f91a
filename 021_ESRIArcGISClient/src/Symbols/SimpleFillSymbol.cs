using System.IO;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;


namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// Represents a simple fill symbol that can be rendered at a specific location with an associated fill.
  /// A symbol in ArcGIS Server is a (point, line, or area/polygon) feature that is rendered in a map is to 
  /// represent a specific geographical feature or object.
  /// </summary>
  public sealed class SimpleFillSymbol : FillSymbol, IJsonSerializable
  {
    #region IJsonSerializable Members

    /// <summary>
    /// Converts this instance to a JSON-format string.
    /// </summary>
    /// <returns>The resulting JSON string.</returns>
    public string ToJson()
    {
      // The JSON is built in memory and returned whole; the writer is disposed before the builder
      // is read.
      var builder = new System.Text.StringBuilder();
      StringWriter stringWriter = new StringWriter(builder);
      using (var writer = new JsonWriter(stringWriter))
      {

        writer.StartObject();
        writer.WriteProperty("type", "esriSFS");
        // The "__type" value is the CLR type name and namespace, e.g.
        // "SimpleFillSymbol:#ESRI.ArcGIS.Client.Symbols".
        writer.AppendProperty("__type", string.Format("{0}:#{1}", GetType().Name, GetType().Namespace), true);
        writer.AppendProperty("style", FillToJsonEsriStyle(), true);
        writer.AppendProperty("color", ArcGISJsonWriter.BrushToJsonColor(Fill), false);

        // Add the border
        object[] outlineColor = ArcGISJsonWriter.BrushToJsonColor(BorderBrush);
        // A null color means the outline property is written with a null value instead of a nested
        // line object.
        if (outlineColor == null)
          writer.AppendProperty("outline", outlineColor, false);
        else
        {
          // The outline is written as a nested esriSLS line symbol, with its width converted from
          // pixels to points.
          writer.StartAppendProperty("outline");
          writer.StartObject();
          writer.WriteProperty("type", "esriSLS");
          writer.AppendProperty("style", BorderBrushToJsonEsriStyle(BorderBrush), true);
          writer.StartAppendProperty("color");
          writer.WriteArrayValue(outlineColor);
          writer.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(
            BorderThickness),true);
          writer.EndObject();

        }
     
        writer.EndObject();
      }
      return builder.ToString();
    }



    /// <summary>
    /// Gets the style description of the fill using the ArcGIS Server predefined constants
    /// </summary>
    /// <returns>The style description</returns>
    string FillToJsonEsriStyle()
    {
      // A missing fill or a transparent solid fill maps to esriSFSNull. Any other brush is
      // reported as solid, including gradient and image brushes.
      if (Fill == null || (Fill is SolidColorBrush && (Fill as SolidColorBrush).Color == Colors.Transparent))
        return "esriSFSNull";

      return "esriSFSSolid";
    }

    /// <summary>
    /// Gets the ArcGIS server style equivalent of a border brush
    /// </summary>
    /// <param name="brush">The Brush</param>
    /// <returns>The ArcGIS server style equivalent</returns>
    internal static string BorderBrushToJsonEsriStyle(Brush brush)
    {
      // This follows the same rule as the fill: a null brush or a transparent solid brush gives
      // esriSLSNull, and everything else gives esriSLSSolid.
      if (brush == null || (brush is SolidColorBrush && (brush as SolidColorBrush).Color == Colors.Transparent))
        return "esriSLSNull";

      return "esriSLSSolid";
    }
    #endregion

  }
}
