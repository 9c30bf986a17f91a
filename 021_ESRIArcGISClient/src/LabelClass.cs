using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using JSON = ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A collection of LabelClass objects.
    /// </summary>
    public sealed class LabelClassCollection : ObservableCollection<LabelClass>
    {
    }

    /// <summary>
    /// A LabelClass specifies how a feature should be labeled... It does this by specifying 
    /// a LabelExpression and a LabelOptions instance. Additional controls are provided for 
    /// allowing placement and where restrictions.
    /// </summary>
    public sealed class LabelClass
    {
        /// <summary>
        /// Gets or sets the label placement. This value can only be used for Point, Polyline, or 
        /// Polygon layers. Point layers allow the label to be placed at the 
        /// esriAboveRight(default), esriAboveCenter, esriAboveLeft, esriBelowRight, esriBelowLeft, 
        /// esriBelowCenter, esriCenterRight, esriCenterLeft, or esriCenterCentered label placement 
        /// position. Polyline layers allow the label to be placed parallel(default), esriLineAbove, 
        /// esriLineCenter or esriLineBelow label placement position. Polygon layers allow the label 
        /// to be placed at the esriPolygonAlwaysHorizontal(default), placement position, or the 
        /// esriPolygonAlwaysHorizontal, esriPolygonAlwaysHorizontal, esriPolygonAlwaysHorizontal, 
        /// esriPolygonAlwaysHorizontal, placement position.  
        /// </summary>
        /// <value>The label placement.</value>
        public LabelPlacement LabelPlacement { get; set; }

        /// <summary>
        /// Gets or sets the SQL expression to use in order to label features.
        /// </summary>
        /// <value>The label expression.</value>
        public string LabelExpression { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use coded values or not.
        /// </summary>
        /// <value><c>true</c> if coded values will be used; otherwise, <c>false</c>.</value>
        public bool UseCodedValues { get; set; }

        /// <summary>
        /// Gets or sets the minimum scale for the given label.
        /// </summary>
        /// <value>The min scale.</value>
        public double MinScale { get; set; }

        /// <summary>
        /// Gets or sets the maximum scale for the given label.
        /// </summary>
        /// <value>The max scale.</value>
        public double MaxScale { get; set; }

        /// <summary>
        /// Gets or sets the where clause for the given class.
        /// </summary>
        /// <value>The where clause.</value>
        public string Where { get; set; }

        /// <summary>
        /// Gets or sets the label options, including all display properties such as color, size, font, etc.
        /// </summary>
        /// <value>The label options.</value>
        public LabelOptions LabelOptions { get; set; }

        /// <summary>
        /// Serializes this instance to Json
        /// </summary>
        /// <returns>Json representation of this instance</returns>
        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JSON.JsonWriter w = new JSON.JsonWriter(sw))
            {
                w.StartObject();
                // The enum name is prefixed with "esriServer". For example, a placement named
                // AboveRight is written as "esriServerAboveRight".
                w.WriteProperty("labelPlacement", string.Format("esriServer{0}", LabelPlacement.ToString()));
                w.WriteProperty("labelExpression", LabelExpression);
                w.WriteProperty("useCodedValues", UseCodedValues);
                string symbol = this.LabelOptions == null ? null : LabelOptions.ToJson();
                // The symbol property is left out entirely when there are no options. Otherwise it
                // is written as raw JSON, not as a quoted string.
                if (!string.IsNullOrEmpty(symbol))
                {
                    w.StartAppendProperty("symbol");
                    w.WriteJsonValue(symbol);
                }
                w.WriteProperty("minScale", MinScale);
                w.WriteProperty("maxScale", MaxScale);
                w.WriteProperty("where", Where);
                w.EndObject();
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// LabelSymbol is a Json defined object that holds all information relevant to the display properties of a labal.
    /// It is basically a LabelSymbol.javascript implementation and can hold properties that are not defined in the Javascript API.
    /// </summary>
    public sealed class LabelOptions
    {
        /// <summary>
        /// Gets or sets the color of the label font.
        /// </summary>
        /// <value>The color of the text.</value>
        public System.Windows.Media.Color Color { get; set; }

        /// <summary>
        /// Gets or sets the color of the label background.
        /// </summary>
        /// <value>The color of the background.</value>
        public System.Windows.Media.Color BackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the label border line.
        /// </summary>
        /// <value>The color of the border line.</value>
        public System.Windows.Media.Color BorderLineColor { get; set; }

        /// <summary>
        /// Gets or sets the size of the label border line.
        /// </summary>
        /// <value>The size of the border line.</value>
        public double BorderLineSize { get; set; }

        /// <summary>
        /// Gets or sets the color of the label font outline.
        /// </summary>
        /// <value>The color of the halo.</value>
        public System.Windows.Media.Color HaloColor { get; set; }

        /// <summary>
        /// Gets or sets the size of the label font outline.
        /// </summary>
        /// <value>The size of the halo.</value>
        public double HaloSize { get; set; }

        /// <summary>
        /// Gets or sets the vertical alignment of the label in relation to its geometry. Valid
        /// values for the verticalAlignment property are: top, middle (default), and bottom.
        /// </summary>
        /// <value>The vertical alignment.</value>
        public TextVerticalAlignment VerticalAlignment { get; set; }

        /// <summary>
        /// Gets or sets the horizontal alignment of the label in relation to its geometry. Valid
        /// alignment values for the horizontalAlignment property are: left, center (default), 
        /// right, justify.
        /// </summary>
        /// <value>The horizontal alignment.</value>
        public System.Windows.TextAlignment HorizontalAlignment { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the text for the given label is laid out left to right or not.
        /// </summary>
        /// <value><c>true</c> if right to left; otherwise, <c>false</c>.</value>
        public bool RightToLeft { get; set; }

        /// <summary>
        /// Gets or sets the angle at which the label will be rotated clockwise from its normal position,
        /// where its normal position is horizontal (that is, 0.0 degrees is horizontal). Valid values are [0.0-360.0]
        /// degrees. The default value is 0.0.
        /// </summary>
        /// <value>The angle.</value>
        public double Angle { get; set; }
        
        /// <summary>
        /// Gets or sets the number of pixels along the x-axis that the label will be offset from its
        /// normal position. The normal position is the location at which a label is placed by Mobile
        /// Map, which might not be the same position as where a label was placed with ArcMap.
        /// </summary>
        /// <value>The offset horizontal.</value>
        public double OffsetX { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels along the y-axis that the label will be offset from its
        /// normal position. The normal position is the location at which a label is placed by Mobile
        /// Map, which might not be the same position as where a label was placed with ArcMap.        
        /// </summary>
        /// <value>The offset vertical.</value>
        public double OffsetY { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the rendering should apply kerning or not.
        /// Kerning is the spacing between characters, and can be either fixed or proportional.
        /// </summary>
        /// <value><c>true</c> if kerning should be applied; otherwise, <c>false</c>.</value>
        public bool Kerning { get; set; }

        /// <summary>
        /// Gets or sets the name of the font family used to draw the text.
        /// </summary>
        /// <value>The family.</value>
        public System.Windows.Media.FontFamily FontFamily { get; set; }

        /// <summary>
        /// Gets or sets the font size.
        /// </summary>
        /// <value>The size.</value>
        public double FontSize { get; set; }

        /// <summary>
        /// Gets or sets the font style (normal, italic, oblique).
        /// </summary>
        /// <value>The style.</value>
        public TextStyle FontStyle { get; set; }

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        /// <value>The weight.</value>
        public System.Windows.FontWeight FontWeight { get; set; }

        /// <summary>
        /// Gets or sets the font's text decoration (underline, line-through).
        /// </summary>
        /// <value>The decoration.</value>
        public Decoration TextDecoration { get; set; }

        #region ToJson() support

        internal string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            using (JSON.JsonWriter w = new JSON.JsonWriter(sw))
            {
                w.StartObject();
                w.WriteProperty("type", "esriTS");
                
                // Colors, sizes and offsets are converted to the server's units. Halo size,
                // offsets and font size go from pixels to points.
                w.WriteProperty("color", JSON.ArcGISJsonWriter.ColorToJsonColor(Color), false);
                w.WriteProperty("backgroundColor", JSON.ArcGISJsonWriter.ColorToJsonColor(BackgroundColor), false);
                w.WriteProperty("borderLineColor", JSON.ArcGISJsonWriter.ColorToJsonColor(BorderLineColor), false);
                w.WriteProperty("borderLineSize", BorderLineSize, false);
                w.WriteProperty("haloColor", JSON.ArcGISJsonWriter.ColorToJsonColor(HaloColor), false);
                w.WriteProperty("haloSize", JSON.ArcGISJsonWriter.FromPixelsToPoints(HaloSize), false);
                w.WriteProperty("verticalAlignment", VerticalAlignment.ToString().ToLower());
                w.WriteProperty("horizontalAlignment", HorizontalAlignment.ToString().ToLower());
                w.WriteProperty("rightToLeft", RightToLeft);
                // Angle and offsets go through AppendProperty rather than WriteProperty.
                w.AppendProperty("angle", Angle, true);
                w.AppendProperty("xoffset", JSON.ArcGISJsonWriter.FromPixelsToPoints(OffsetX), true);
                w.AppendProperty("yoffset", JSON.ArcGISJsonWriter.FromPixelsToPoints(OffsetY), true);
                w.WriteProperty("kerning", Kerning);
                w.StartProperty("font");
                w.StartObject();
                // A null FontFamily is written as an empty family name.
                w.WriteProperty("family", FontFamily != null ? FontFamily.Source : string.Empty, false);
                w.WriteProperty("size", JSON.ArcGISJsonWriter.FromPixelsToPoints(FontSize));
                w.WriteProperty("style", FontStyle.ToString().ToLower());
                w.WriteProperty("weight", ToArcGISServer(FontWeight));
                // LineThrough needs a hyphen, "line-through", which lowercasing the enum name
                // would not give. Other values are just lowercased.
                w.WriteProperty("decoration", TextDecoration == Decoration.LineThrough ? "line-through" : TextDecoration.ToString().ToLower());
                w.EndObject();
                w.EndObject(); //end symbol
            }
            return sb.ToString();
        }

        internal static string ToArcGISServer(System.Windows.FontWeight fontWeight)
        {
            // OpenType weight bands: up to 300 is lighter, up to 500 normal, up to 800 bold, and
            // anything above is bolder. For example, 600 (SemiBold) is written as "bold".
            int otw = fontWeight.ToOpenTypeWeight();
            if (otw <= 300)
                return "lighter";
            if (otw <= 500)
                return "normal";
            if (otw <= 800)
                return "bold";
            return "bolder";
        }

        #endregion
    }
}
