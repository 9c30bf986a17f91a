using System.Drawing;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
  /// <summary>
  /// Line symbol that round-trips through JSON for the client; a new instance draws a solid black
  /// line one pixel wide only if LineType's default member is the solid style.
  /// </summary>
  [System.Serializable]
  public class SimpleLineSymbol : LineSymbol, IClientSymbol
  {
    private LineType type;
    private Color color = Color.Black;
    private int width = 1;

    public SimpleLineSymbol()
    {
    }

    public SimpleLineSymbol(Color color, int width)
    {
      this.color = color;
      this.width = width;
    }

    public SimpleLineSymbol(Color color, int width, LineType type)
    {
      this.color = color;
      this.width = width;
      this.type = type;
    }

    #region Public Properties

    /// <summary>
    /// The line color of the symbol.
    /// </summary>
    public Color Color
    {
      get
      {
        return this.color;
      }
      set
      {
        this.color = value;
      }
    }

    /// <summary>
    /// The line type of the symbol.
    /// </summary>
    public LineType Type
    {
      get
      {
        return this.type;
      }
      set
      {
        this.type = value;
      }
    }

    /// <summary>
    /// The width of the line symbol in pixels.
    /// </summary>
    public int Width
    {
      get
      {
        return this.width;
      }
      set
      {
        // Rejects widths below 1, so FromJson also throws on a "width" of 0 even though the
        // example in its summary shows 0.
        RangeValidator.Validate(1, value);
        this.width = value;
      }
    }

    #endregion

    #region IClonable interface implementation

    public override object Clone()
    {
      // Shallow copy; Color and LineType are value types, so the clone shares no mutable state
      // declared in this class.
      return this.MemberwiseClone();
    }

    #endregion

    #region IClientSymbol Implementation
    /// <summary>
    /// Serializes this symbol into a json representation
    /// </summary>
    /// <returns>as json</returns>
    public string ToJson(bool serverSideSerialization)
    {
      JsonSerializer serializer = new JsonSerializer(true);
      serializer.StartObject();

      serializer.WriteProperty("type", "line");
      serializer.AddSeparator();

      //[r,g,b] or [r,g,b,a]
      serializer.WriteProperty("color", Color);
      serializer.AddSeparator();

      //"esriSLSSolid",
      //"esriSLSDash",
      //"esriSLSDot",
      //"esriSLSDashDot",
      //"esriSLSDashDotDot",
      //"esriSLSNull"
      serializer.WriteProperty("lineType", Type);
      serializer.AddSeparator();

      //integer
      serializer.WriteProperty("width", Width);
      serializer.AddSeparator();

      //server side deserialization will need the transparency values as opposed to opacity
      if (serverSideSerialization)
      {
        // Server-side readers get the raw transparency value, and FromJson prefers "transparency"
        // over "opacity" when both keys are present.
        serializer.WriteProperty("transparency", Transparency);
      }
      else
      {
        serializer.WriteProperty("opacity", JsonSerializer.ToOpacity(Transparency));
      }
      serializer.EndObject();
      return serializer.ToString();
    }

    /// <summary>
    /// Deserialize this symbol string
    /// Example of supported representation:
    /// {
    ///  "type" : "line",
    ///  "color" : [0,0,0,255],
    ///  "lineType" : "esriSLSSolid" | "esriSLSDash" | "esriSLSDot" | "esriSLSDashDot" | "esriSLSDashDotDot" | "esriSLSNull", 
    ///  "width" : 0
    /// }
    /// </summary>
    /// <param name="deserializedJson">
    /// A Dictionary representing a LineSymbol that has been deserialized using the JavaScriptSerializer
    /// </param>
    public void FromJson(IDictionary<string, object> deserializedJson)
    {
      // A null dictionary leaves the symbol unchanged instead of throwing.
      if (deserializedJson == null)
      {
        return;
      }

      if (deserializedJson.ContainsKey("color"))
      {
        // Reads the color as an [r,g,b] or [r,g,b,a] array, as in the example above, or otherwise
        // as the "#rrggbb" string that ToJson writes; a value that is neither reaches FromHtml as
        // null.
        System.Collections.IList rgba = deserializedJson["color"] as System.Collections.IList;
        if (rgba != null && rgba.Count >= 3)
          Color = Color.FromArgb(rgba.Count > 3 ? System.Convert.ToInt32(rgba[3]) : 255,
            System.Convert.ToInt32(rgba[0]), System.Convert.ToInt32(rgba[1]), System.Convert.ToInt32(rgba[2]));
        else
          Color = System.Drawing.ColorTranslator.FromHtml(
            deserializedJson["color"] as string);
      }

      //"esriSLSSolid",
      //"esriSLSDash",
      //"esriSLSDot",
      //"esriSLSDashDot",
      //"esriSLSDashDotDot",
      //"esriSLSNull"
      if (deserializedJson.ContainsKey("lineType"))
      {
        // Case-insensitive parse; an unknown name throws instead of keeping the current type.
        Type = (LineType)System.Enum.Parse(typeof(LineType),
            deserializedJson["lineType"] as string, true);
      }

      //float
      if (deserializedJson.ContainsKey("width"))
      {
        // Goes through the Width setter, so a value below 1 throws, and a fractional value is
        // rounded by Convert.ToInt32, for example 2.5 becomes 2.
        Width = System.Convert.ToInt32(deserializedJson["width"]);
      }

      // In the case of server side serialization the transparency will be used.
      if (deserializedJson.ContainsKey("transparency"))
      {
        Transparency = System.Convert.ToDouble(deserializedJson["transparency"]);
      }
      else if (deserializedJson.ContainsKey("opacity"))
      {
        Transparency = JsonSerializer.ToTransparency(
          System.Convert.ToDouble(deserializedJson["opacity"]));
      }
    }

    #endregion
  }
}
