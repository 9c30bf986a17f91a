using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using ESRI.ArcGIS.ADF.Web.Display.Swatch;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
  /// <summary>
  /// Represents a fill symbol in which all aspects of the symbol are set by the properties of the symbol instead of by a geographic information system.
  /// </summary>
  [Serializable]
  public class SimpleFillSymbol : FillSymbol, IClientSymbol
  {
    private LineType boundaryType = new LineType();
    /// <summary>
    /// new on an enum gives its zero value, which is what the boundary type and fill type default
    /// to.
    /// </summary>
    private PolygonFillType fillType = new PolygonFillType();
    private JoinType boundaryJoinType = new JoinType();
    private LineAlignment lineAlignment = new LineAlignment();

    private Color boundaryColor = Color.Black;
    private int boundaryWidth = 1;
    private double boundaryTransparency = 0;
    /// <summary>
    /// The three-argument FromArgb sets alpha to 255, so the default fill is opaque.
    /// </summary>
    private Color color = Color.FromArgb(0, 200, 0);

    /// <summary>
    /// Empty constructor.
    /// </summary>
    public SimpleFillSymbol() {}

    /// <summary>
    /// Constructs an instance of the SimpleFillSymbol class.
    /// </summary>
    /// <param name="color">Color of fill.</param>
    /// <param name="boundaryColor">Color of outline of fill.</param>
    /// <param name="fillType">Type of fill.</param>
    public SimpleFillSymbol(Color color, Color boundaryColor, PolygonFillType fillType)
    {
      // Transparency and BoundaryTransparency keep their defaults here.
      this.color = color;
      this.boundaryColor = boundaryColor;
      this.fillType = fillType;
    }

    /// <summary>
    /// Constructs an instance of the SimpleFillSymbol class.
    /// </summary>
    /// <param name="color">Color of fill.</param>
    /// <param name="boundaryColor">Color of outline of fill.</param>
    /// <param name="transparency">Transparency of the fill, numeric value from 0 to 100.</param>
    /// <param name="boundaryTransparency">Transparency of the outline of the fill, numeric value from 0 to 100.</param>
    /// <param name="fillType">Type of fill.</param>
    public SimpleFillSymbol(Color color, Color boundaryColor, double transparency, double boundaryTransparency, PolygonFillType fillType)
    {
      this.color = color;
      this.boundaryColor = boundaryColor;
      this.fillType = fillType;
      // These are set through the properties so the 0 to 100 range checks apply.
      Transparency = transparency;
      BoundaryTransparency = boundaryTransparency;
    }

    /// <summary>
    /// Gets or sets the color of the fill of the polygon.
    /// </summary>
    public Color Color
    {
      get { return color; }
      set { color = value; }
    }

    /// <summary>
    /// Gets or sets the color of the outline of the polygon.
    /// </summary>
    public Color BoundaryColor
    {
      get { return boundaryColor; }
      set { boundaryColor = value; }
    }

    /// <summary>
    /// Gets or sets the type of boundary of the polygon.
    /// </summary>
    public LineType BoundaryType
    {
      get { return boundaryType; }
      set { boundaryType = value; }
    }

    /// <summary>
    /// Gets or sets the width of the boundary of the polygon.
    /// </summary>
    public int BoundaryWidth
    {
      get { return boundaryWidth; }
      set
      {
        // The lower bound is 0, so a width of 0 is allowed. Client JSON then leaves out the
        // boundary.
        RangeValidator.Validate(0, value);
        boundaryWidth = value;
      }
    }

    /// <summary>
    /// Gets or sets the PolygonFillType of the polygon.
    /// </summary>
    public PolygonFillType FillType
    {
      get { return fillType; }
      set { fillType = value; }
    }

    /// <summary>
    /// Gets or sets the boundary join type of the polygon.
    /// </summary>
    public JoinType BoundaryJoinType
    {
      get { return boundaryJoinType; }
      set { boundaryJoinType = value; }
    }

    /// <summary>
    /// Gets or sets the line alignment of boundary.
    /// </summary>
    public LineAlignment LineAlignment
    {
      get { return lineAlignment; }
      set { lineAlignment = value; }
    }

    /// <summary>
    /// Gets or sets the transparency of the boundary. This is a value from 0-100.
    /// </summary>
    public double BoundaryTransparency
    {
      get { return boundaryTransparency; }
      set
      {
        RangeValidator.Validate(0, 100, value);
        boundaryTransparency = value;
      }
    }

    /// <summary>
    /// Returns a clone of this SimpleFillSymbol.
    /// </summary>
    /// <returns>A clone of this SimpleFillSymbol.</returns>
    public override object Clone()
    {
      // This is a shallow copy that includes the fields declared in FillSymbol.
      return MemberwiseClone();
    }

    /// <summary>
    /// Convert IClientSymbol to Json
    /// </summary>
    /// <param name="serverSideSerialization">If serialization should be based on 
    /// server parameters or the client</param>
    /// <returns>Json serialized IClientSymbol</returns>
    public string ToJson(bool serverSideSerialization)
    {
      JsonSerializer json = new JsonSerializer(true);
      json.StartObject();
      json.WriteProperty("type", "fill");
      json.AddSeparator();

      // For the client, a fill color equal to Transparent or Empty is sent as an empty color with
      // fillType "none". Color equality also compares names, so a FromArgb color with alpha 0 is
      // not equal to Transparent. Server-side output always writes the real values.
      if (serverSideSerialization || ((Color != Color.Transparent) &&
                                      (Color != Color.Empty)))
      {
        json.WriteProperty("color", Color);
        json.AddSeparator();
        json.WriteProperty("fillType", FillType);
      }
      else
      {
        json.WriteProperty("color", "");
        json.AddSeparator();
        json.WriteProperty("fillType", "none");
      }

      // The client gets no boundary block when it would not show: a transparent or empty color, a
      // width of 0, or 100 percent transparency.
      if (serverSideSerialization || ((BoundaryColor != Color.Transparent) &&
                                      (BoundaryColor != Color.Empty) &&
                                      (BoundaryWidth > 0) &&
                                      (BoundaryTransparency < 100)))
      {
        // The separator comes first because the color block before it ends without one.
        json.AddSeparator();
        json.WriteProperty("hasBoundary", true);
        json.AddSeparator();

        json.WriteProperty("boundaryColor", BoundaryColor);
        json.AddSeparator();

        if (serverSideSerialization)
        {
          json.WriteProperty("boundaryTransparency", BoundaryTransparency);
        }
        else
        {
          json.WriteProperty("boundaryOpacity", 
                             JsonSerializer.ToOpacity(BoundaryTransparency));
        }
        json.AddSeparator();

        json.WriteProperty("boundaryType", BoundaryType);
        json.AddSeparator();

        json.WriteProperty("boundaryWidth", BoundaryWidth);
      }

      // A transparency of 0 is never written, so FromJson leaves Transparency unchanged instead of
      // resetting it to 0.
      if (Transparency > 0)
      {
        json.AddSeparator();

        if (serverSideSerialization)
        {
          json.WriteProperty("transparency", Transparency);
        }
        else
        {
          json.WriteProperty("opacity", JsonSerializer.ToOpacity(Transparency));
        }
      }

      json.EndObject();

      return json.ToString();
    }

    /// <summary>
    /// Apply values to an IClientSymbol from a dictionary object.
    /// This operation is not symetric.  The dictionary of a simple symbol will
    /// not contain a value for every simple property.
    /// </summary>
    /// <param name="deserializedJson">Dictionary object generated by
    /// a JavaScriptSerializer.</param>
    public void FromJson(IDictionary<string, Object> deserializedJson)
    {
      if (deserializedJson == null)
        return;

      // Only keys that are present are applied; missing ones keep their current values.
      // hasBoundary is never read back.
      if (deserializedJson.ContainsKey("color"))
        Color = ColorTranslator.FromHtml(deserializedJson["color"] as String);
      // Enum.Parse ignores case and throws ArgumentException for an unknown name.
      if (deserializedJson.ContainsKey("fillType"))
        FillType = (PolygonFillType)Enum.Parse(typeof(PolygonFillType),
                                               deserializedJson["fillType"] as String, true);
      if (deserializedJson.ContainsKey("boundaryColor"))
        BoundaryColor = ColorTranslator.FromHtml(deserializedJson["boundaryColor"] as String);
      // transparency wins over opacity when both keys are present. Both go through the
      // range-checked setters.
      if (deserializedJson.ContainsKey("boundaryTransparency"))
        BoundaryTransparency = Convert.ToDouble(deserializedJson["boundaryTransparency"]);
      else if (deserializedJson.ContainsKey("boundaryOpacity"))
        BoundaryTransparency = JsonSerializer.ToTransparency(Convert.ToDouble(deserializedJson["boundaryOpacity"]));
      if (deserializedJson.ContainsKey("boundaryType"))
        BoundaryType = (LineType)Enum.Parse(typeof(LineType),
                                            deserializedJson["boundaryType"] as String, true);
      if (deserializedJson.ContainsKey("boundaryWidth"))
        BoundaryWidth = Convert.ToInt32(deserializedJson["boundaryWidth"]);
      if (deserializedJson.ContainsKey("transparency"))
        Transparency = Convert.ToDouble(deserializedJson["transparency"]);
      else if (deserializedJson.ContainsKey("opacity"))
        Transparency = JsonSerializer.ToTransparency(Convert.ToDouble(deserializedJson["opacity"]));
    }
   }
}
