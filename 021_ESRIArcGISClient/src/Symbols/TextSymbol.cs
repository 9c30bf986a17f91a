using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// The TextSymbol class provides a simple technique for rendering text as a map graphic.
  /// </summary>
  public sealed class TextSymbol : MarkerSymbol  , IJsonSerializable, IJsonSerializableNativeDisplay
  {
    /// <summary>
    /// Identifies the <see cref="Text"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextSymbol), new PropertyMetadata(OnTextPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="FontFamily"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(FontFamily), typeof(TextSymbol), new PropertyMetadata(OnFontFamilyPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="FontWeight"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(TextSymbol), new PropertyMetadata(OnFontWeightPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="FontStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(FontStyle), typeof(TextSymbol), new PropertyMetadata(OnFontStylePropertyChanged));

    /// <summary>
    /// Identifies the <see cref="TextDecorations"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty TextDecorationsProperty = DependencyProperty.Register("TextDecorations", typeof(TextDecorationCollection), typeof(TextSymbol), new PropertyMetadata(OnTextDecorationsPropertyChanged));
    /// <summary>
    /// Identifies the <see cref="FontSize"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(TextSymbol), new PropertyMetadata(10.0, OnFontSizePropertyChanged));
    /// <summary>
    /// Identifies the <see cref="Foreground"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(TextSymbol), new PropertyMetadata(OnForegroundPropertyChanged));

    /// <summary>
    /// Initializes a new instance of the <see cref="TextSymbol"/> class.
    /// </summary>
    public TextSymbol()
    {
      // FontFamily has no metadata default, so Arial is set here. ToJson reads FontFamily.Source,
      // so FontFamily must not be null when serializing. FontSize defaults to 10.0 through its
      // metadata.
      Foreground = new SolidColorBrush(Colors.Black);
      FontFamily = new FontFamily("Arial");
      ControlTemplate = ResourceData.Dictionary["TextSymbol"] as ControlTemplate;
    }


    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    /// <value>The text.</value>
    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set { SetValue(TextProperty, value); }
    }

    /// <summary>
    /// Each changed callback raises the symbol's change notification with the CLR property name.
    /// This keeps a change made through the dependency property visible to the same listeners.
    /// </summary>
    private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("Text");
    }


    /// <summary>
    /// Gets or sets the font family.
    /// </summary>
    /// <value>The font family.</value>
    public FontFamily FontFamily
    {
      get { return (FontFamily)GetValue(FontFamilyProperty); }
      set { SetValue(FontFamilyProperty, value); }
    }

    private static void OnFontFamilyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("FontFamily");
    }

    /// <summary>
    /// Gets or sets the font weight.
    /// </summary>
    /// <value>The font weight.</value>
    public FontWeight FontWeight
    {
      get { return (FontWeight)GetValue(FontWeightProperty); }
      set { SetValue(FontWeightProperty, value); }
    }

    private static void OnFontWeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("FontWeight");
    }

    /// <summary>
    /// Gets or sets the font style.
    /// </summary>
    /// <value>The font style.</value>
    public FontStyle FontStyle
    {
      get { return (FontStyle)GetValue(FontStyleProperty); }
      set { SetValue(FontStyleProperty, value); }
    }


    private static void OnFontStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("FontStyle");
    }

    /// <summary>
    /// Gets or sets the text decorations.
    /// </summary>
    /// <value>The text decorations.</value>
    public TextDecorationCollection TextDecorations
    {
      get { return (TextDecorationCollection)GetValue(TextDecorationsProperty); }
      set { SetValue(TextDecorationsProperty, value); }
    }


    private static void OnTextDecorationsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("TextDecorations");
    }


    /// <summary>
    /// Gets or sets the size of the font.
    /// </summary>
    /// <value>The size of the font.</value>
    public double FontSize
    {
      get { return (double)GetValue(FontSizeProperty); }
      set { SetValue(FontSizeProperty, value); }
    }

    private static void OnFontSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("FontSize");
    }

    /// <summary>
    /// Gets or sets the foreground.
    /// </summary>
    /// <value>The foreground.</value>
    public Brush Foreground
    {
      get { return (Brush)GetValue(ForegroundProperty); }
      set { SetValue(ForegroundProperty, value); }
    }

    private static void OnForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      TextSymbol text = d as TextSymbol;
      text.OnPropertyChanged("Foreground");
    }

    #region IJsonSerializable Members

    /// <summary>
    /// Converts this instance to a JSON-format string.
    /// </summary>
    /// <returns>The resulting JSON string.</returns>
    public string ToJson()
    {
      return ToJsonInternal(false);
    }

    /// <summary>
    /// This is an explicit interface member. It differs from ToJson only in the angle sign and in
    /// adding angleAlignment.
    /// </summary>
    string IJsonSerializableNativeDisplay.ToNativeDisplayJson()
    {
      return ToJsonInternal(true);
    }

    private string ToJsonInternal(bool nativeMapJson)
    {
      var builder = new System.Text.StringBuilder();
      System.IO.StringWriter stringWriter = new System.IO.StringWriter(builder);
      using (var writer = new JsonWriter(stringWriter))
      {
        writer.StartObject();
        writer.WriteProperty("type", "esriTS");
        writer.WriteProperty("__type", string.Format("{0}:#{1}", GetType().Name, GetType().Namespace));
        writer.WriteProperty("color", ArcGISJsonWriter.BrushToJsonColor(Foreground), false);
        writer.WriteProperty("text", Text, false);
        // The x offset is written negated and the y offset is written as is, both converted from
        // pixels to points.
        writer.WriteProperty("xoffset", ArcGISJsonWriter.FromPixelsToPoints(-OffsetX), false);
        writer.WriteProperty("yoffset", ArcGISJsonWriter.FromPixelsToPoints(OffsetY), false);
        // The angle is left out when it is zero. Plain JSON flips its sign and native JSON keeps
        // it, e.g. Angle 30 gives -30 from ToJson and 30 from ToNativeDisplayJson.
        if (Angle != 0)
          writer.AppendProperty("angle", nativeMapJson ? Angle : -Angle, true);
        // angleAlignment appears only in native output. Any value other than Map is written as
        // "screen".
        if (nativeMapJson)
          writer.AppendProperty("angleAlignment",
            AngleAlignment == MarkerAngleAlignment.Map ? "map" : "screen", true);

        // The alignment is always written as left/top, whatever the symbol's settings.
        writer.WriteProperty("horizontalAlignment", "left", false);
        writer.WriteProperty("verticalAlignment", "top", false);
        writer.StartProperty("font");
        writer.StartObject();

        writer.WriteProperty("family",  FontFamily.Source, false);
        writer.WriteProperty( "size",ArcGISJsonWriter.FromPixelsToPoints(FontSize),false);
        writer.WriteProperty("weight", LabelOptions.ToArcGISServer(FontWeight));
        // The font style is written as its lower-cased name, e.g. Italic gives "italic".
        writer.WriteProperty("style", FontStyle.ToString().ToLower());
        var arcGISServerDecoration = ToArcGISServer(TextDecorations);
        // LineThrough needs a hyphen, so it is spelled "line-through". Other values are
        // lower-cased, e.g. Underline gives "underline" and None gives "none".
        writer.WriteProperty("decoration", arcGISServerDecoration == Decoration.LineThrough ? "line-through" : arcGISServerDecoration.ToString().ToLower());
        writer.EndObject();
        writer.EndObject();

      }
      return builder.ToString();
    }

    /// <summary>
    /// Only the first decoration counts. A null or empty collection gives None, and so does a first
    /// decoration located at the baseline or overline. For example, a collection of Underline then
    /// Strikethrough gives Underline.
    /// </summary>
    private static Decoration ToArcGISServer(TextDecorationCollection textDecorationCollection)
    {
      if (textDecorationCollection == null)
        return Decoration.None;
      var textDecoration = textDecorationCollection.FirstOrDefault();
      if (textDecoration != null )
      {
        if (textDecoration.Location == TextDecorationLocation.Strikethrough)
          return Decoration.LineThrough;
        if (textDecoration.Location == TextDecorationLocation.Underline)
          return Decoration.Underline;
      }
      return Decoration.None;
    }

    #endregion
  }
}
