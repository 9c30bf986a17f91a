using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;


namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// Represents a simple single-color line symbol rendered at a specific location.
  /// A symbol in ArcGIS Server is a (point, line, or area/polygon) feature that is rendered in a map is to 
  /// represent a specific geographical feature or object.
  /// </summary>
  public sealed class SimpleLineSymbol : LineSymbol, IJsonSerializable
  {
    /// <summary>
    /// Identifies the <see cref="Style"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("LineStyle", typeof(LineStyle), typeof(SimpleLineSymbol), new PropertyMetadata(LineStyle.Solid, onStyleChanged));

    /// <summary>
    /// Initializes a new instance of the <see cref="SimpleLineSymbol"/> class.
    /// </summary>
    public SimpleLineSymbol() : this(Colors.Black, 1) {}


    /// <summary>
    /// Initializes a new instance of the <see cref="SimpleLineSymbol"/> class.
    /// </summary>
    /// <param name="borderColor">Color of the border.</param>
    /// <param name="borderWidth">Width of the border.</param>
    public SimpleLineSymbol(Color borderColor, double borderWidth)
    {
      Color = new SolidColorBrush(borderColor);
      Width = borderWidth;
      // The constructor sets the template itself. The changed callback runs only when Style
      // changes, so the default Solid value never triggers it.
      if (Style == LineStyle.Null)
        ControlTemplate = null;
      else 
        ControlTemplate = ResourceData.Dictionary[String.Format("SimpleLineSymbol_{0}", Style)] as ControlTemplate;
    }      
 
    /// <summary>
    /// Line styles used in ArcGIS Viewer for Silverlight
    /// </summary>        
    public enum LineStyle
    {
      /// <summary>
      /// Displays dash pattern
      /// </summary>
      Dash,
      /// <summary>
      /// Displays dash and dot
      /// </summary>
      DashDot,
      /// <summary>
      /// Displays dash, dot and dot
      /// </summary>
      DashDotDot,
      /// <summary>
      /// Displays dot pattern
      /// </summary>
      Dot,
      /// <summary>
      /// Don't display anything
      /// </summary>
      Null,
      /// <summary>
      /// Display solid line
      /// </summary>
      Solid
    }

    /// <summary>
    /// Gets or sets the line style.
    /// </summary>
    /// <value>The line style.</value>
    public LineStyle Style
    {
      get { return (LineStyle)GetValue(StyleProperty); }
      set { SetValue(StyleProperty, value); }
    }

    /// <summary>
    /// A Null style removes the template so nothing is drawn. Other styles look up a resource keyed
    /// by the enum name, e.g. "SimpleLineSymbol_DashDot". The "as" cast gives a null template if
    /// that entry is not a ControlTemplate.
    /// </summary>
    private static void onStyleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)  
    {
      SimpleLineSymbol line = (SimpleLineSymbol)o;
      if ((LineStyle)e.NewValue == LineStyle.Null)
        line.ControlTemplate = null;
      else
        line.ControlTemplate = ResourceData.Dictionary[String.Format("SimpleLineSymbol_{0}", e.NewValue)] as ControlTemplate;            
    }
   
    #region IJsonSerializable Members

    /// <summary>
    /// Converts this instance to a JSON-format string.
    /// </summary>
    /// <returns>The resulting JSON string.</returns>
    public string ToJson()
    {
      var builder = new System.Text.StringBuilder();
      StringWriter stringWriter = new StringWriter(builder);
      using (var writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();
        writer.WriteProperty("type", "esriSLS");
        writer.AppendProperty("__type", string.Format("{0}:#{1}", GetType().Name, GetType().Namespace), true);
        // The style property is left out of the JSON entirely when no style string comes back.
        string jsonStyle =ArcGISJsonWriter.StyleToJsonEsriStyle(Style);
        if (!string.IsNullOrEmpty(jsonStyle))
          writer.AppendProperty("style", jsonStyle, true);
        // The color comes from the Color brush, and the width is converted from pixels to points.
        writer.AppendProperty("color", ArcGISJsonWriter.BrushToJsonColor(Color), false);
        writer.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(Width), true);
        writer.EndObject();
      }
      return builder.ToString();
    }
    #endregion
  }
}
