using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;


namespace ESRI.ArcGIS.Client.FeatureService.Symbols
{
  /// <summary>
  /// Specifies how a marker (for example, <see cref="ESRI.ArcGIS.Client.Graphic"></see>) is drawn.
  /// </summary>
  /// 
  /// <seealso cref="ESRI.ArcGIS.Client.Symbols.MarkerSymbol">
  /// <see cref="ESRI.ArcGIS.Client.Symbols.ImageMarkerSymbol">
  /// <see cref="ESRI.ArcGIS.Client.Symbols.PictureMarkerSymbol">
  /// <see cref="ESRI.ArcGIS.Client.Symbols.SimpleMarkerSymbol"></see>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class SimpleMarkerSymbol : MarkerSymbol, IJsonSerializable, IJsonSerializableNativeDisplay
  {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum SimpleMarkerStyle
    {
      /// <summary>
      /// A circle.
      /// </summary>
      Circle,
      /// <summary>
      /// A square.
      /// </summary>
      Square,
      /// <summary>
      /// A cross.
      /// </summary>
      Cross,
      /// <summary>
      /// A diamond.
      /// </summary>
      Diamond,
      /// <summary>
      /// An x-shape.
      /// </summary>
      X,
      /// <summary>
      /// A triangle.
      /// </summary>
      Triangle
    };

    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Style"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Style"></see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Style"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty StyleProperty = DependencyProperty.Register(
        "Style", typeof (SimpleMarkerStyle), typeof (SimpleMarkerSymbol), new PropertyMetadata(SimpleMarkerStyle.Circle, onStyleChanged));

    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Size"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Size">Size</see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Size"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty SizeProperty = DependencyProperty.Register(
        "Size", typeof (double), typeof (SimpleMarkerSymbol), new PropertyMetadata(10.0, OnSizePropertyChanged));

    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Color"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Color"></see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Color"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(
        "Color", typeof (Brush), typeof (SimpleMarkerSymbol), new PropertyMetadata(OnColorPropertyChanged));


    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.XOffsetFromCenter"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.XOffsetFromCenter">XOffsetFromCenter</see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.XOffsetFromCenter"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty XOffsetFromCenterProperty = DependencyProperty.Register(
        "XOffsetFromCenter", typeof (double), typeof (SimpleMarkerSymbol), new PropertyMetadata(0.0, OnXOffsetFromCenterPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.YOffsetFromCenter"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.YOffsetFromCenter">YOffsetFromCenter</see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.YOffsetFromCenter"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty YOffsetFromCenterProperty = DependencyProperty.Register(
        "YOffsetFromCenter", typeof (double), typeof (SimpleMarkerSymbol), new PropertyMetadata(0.0, OnYOffsetFromCenterPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineColor"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineColor"></see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineColor"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty OutlineColorProperty = DependencyProperty.Register(
        "OutlineColor", typeof (Brush), typeof (SimpleMarkerSymbol), new PropertyMetadata(OnOutlineColorPropertyChanged));
    
    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineThickness"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineThickness"></see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineThickness"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty OutlineThicknessProperty = DependencyProperty.Register(
        "OutlineThickness", typeof (double), typeof (SimpleMarkerSymbol), new PropertyMetadata(1.0, OnOutlineThicknessPropertyChanged));
    
    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineStyle"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineStyle"></see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineStyle"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty OutlineStyleProperty = DependencyProperty.Register(
        "OutlineStyle", typeof (ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle), typeof (SimpleMarkerSymbol), new PropertyMetadata(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid, OnOutlineStylePropertyChanged));

    /// <summary>
    /// Identifies the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SelectionColor"></see> dependency property.
    /// </summary>
    /// 
    /// <value>The identifier for the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SelectionColor"></see> dependency property.</value>
    /// 
    /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SelectionColor"></seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static readonly DependencyProperty SelectionColorProperty = DependencyProperty.Register(
        "SelectionColor", typeof (Brush), typeof (SimpleMarkerSymbol), new PropertyMetadata(OnSelectionColorPropertyChanged));


    /// <summary>
    /// Initializes a new instance of the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol">SimpleMarkerSymbol</see> class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SimpleMarkerSymbol()
    {
      // Color and SelectionColor are registered without a default value, so these assignments give
      // every instance its own red fill and cyan selection brush.
      this.Color = new SolidColorBrush(Colors.Red);
      SelectionColor = new SolidColorBrush(Colors.Cyan);
      
      // Style defaults to Circle and setting a property to its default raises no change callback,
      // so the Circle template has to be assigned here or a new symbol would have no template at
      // all.
      ControlTemplate = ResourceData.Dictionary["FS_SimpleMarkerSymbol_Circle"] as ControlTemplate;
    }

    public SimpleMarkerStyle Style
    {
      get { return (SimpleMarkerStyle)GetValue(StyleProperty); }
      set { SetValue(StyleProperty, value); }
    }

    /// <summary>
    /// Event handler for the <see cref="StyleProperty"/> dependency property
    /// </summary>
    /// <param name="o"></param>
    /// <param name="e"></param>
    private static void onStyleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol symbol = (SimpleMarkerSymbol)o;
      // The resource key is built from the enum name, so each SimpleMarkerStyle member needs a
      // matching "FS_SimpleMarkerSymbol_<Name>" template in the dictionary; renaming a member
      // without renaming its key makes the "as" cast yield null and leaves the symbol with no
      // template.
      symbol.ControlTemplate = ResourceData.Dictionary[string.Format("FS_SimpleMarkerSymbol_{0}", e.NewValue)] as ControlTemplate;
      symbol.OnPropertyChanged("Style");
    }

    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Size"></see> property, which defines the overall size of the symbol.
    /// </summary>
    /// 
    /// <value>
    /// The <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Size">size</see> of the sample marker, in pixels.
    /// </value>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public double Size
    {
      get { return (double)GetValue(SizeProperty); }
      set { SetValue(SizeProperty, value); }
    }

    /// <summary>
    /// OffsetX, OffsetY and RenderTransformPoint are all derived from Size, so bindings on them are
    /// told to refresh too; if one of these notifications is dropped, the marker stays anchored at
    /// its old centre.
    /// </summary>
    private static void OnSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol sender = d as SimpleMarkerSymbol;
      sender.OnPropertyChanged("Size");
      sender.OnPropertyChanged("OffsetX");
      sender.OnPropertyChanged("OffsetY");
      sender.OnPropertyChanged("RenderTransformPoint");
    }


    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.Color"></see> property, which defines the main color of the symbol. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Brush Color
    {
      get { return (Brush)GetValue(ColorProperty); }
      set { SetValue(ColorProperty, value); }
    }

    /// <summary>
    /// Gets called when the Color has been changed.
    /// </summary>
    /// <param name="d">The object.</param>
    /// <param name="e"></param>
    private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol symbol = (SimpleMarkerSymbol)d;
      symbol.OnPropertyChanged("Color");
    }


    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.XOffsetFromCenter"></see> property, which defines how much the symbol is shifted horizontally from its anchor location. Positive values move the marker to the right. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public double XOffsetFromCenter
    {
      get { return (double)GetValue(XOffsetFromCenterProperty); }
      set { SetValue(XOffsetFromCenterProperty, value); }
    }

    /// <summary>
    /// Gets called when the XOffsetFromCenter property changed.
    /// </summary>
    /// <param name="d">The object.</param>
    /// <param name="e"></param>
    private static void OnXOffsetFromCenterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // Only the X-derived values change here, so OffsetY is not raised.
      SimpleMarkerSymbol sender = d as SimpleMarkerSymbol;
      sender.OnPropertyChanged("XOffsetFromCenter");
      sender.OnPropertyChanged("OffsetX");
      sender.OnPropertyChanged("RenderTransformPoint");
    }


    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.YOffsetFromCenter"></see> property, which defines how much the symbol is shifted vertically from its anchor location.  Positive values move the marker down. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public double YOffsetFromCenter
    {
      get { return (double)GetValue(YOffsetFromCenterProperty); }
      set { SetValue(YOffsetFromCenterProperty, value); }
    }

    /// <summary>
    /// Gets called when the YOffsetFromCenter property changed.
    /// </summary>
    /// <param name="d">The object.</param>
    /// <param name="e"></param>
    private static void OnYOffsetFromCenterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // Only the Y-derived values change here, so OffsetX is not raised.
      SimpleMarkerSymbol sender = d as SimpleMarkerSymbol;
      sender.OnPropertyChanged("YOffsetFromCenter");
      sender.OnPropertyChanged("OffsetY");
      sender.OnPropertyChanged("RenderTransformPoint");
    }


    /// <summary>
    /// Gets the x-coordinate of the center of the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol">SimpleMarkerSymbol</see>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override double OffsetX
    {
      // The anchor is the middle of the marker plus the user offset; for example, Size 10 and
      // XOffsetFromCenter 3 give 10 * 0.5 + 3 = 8.
      get
      {
        // Don't even bother calling base.OffsetX
        return Size * .5 + XOffsetFromCenter;
      }
      // OffsetX is computed from Size and XOffsetFromCenter, so callers must change those
      // properties instead of assigning it.
      set
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Gets the y-coordinate of the center of the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol">SimpleMarkerSymbol</see>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override double OffsetY
    {
      get
      {
        // Same rule as OffsetX: Size 10 and YOffsetFromCenter -2 give 3.
        return Size * .5 + YOffsetFromCenter;
      }
      // OffsetY is read-only in practice; change Size or YOffsetFromCenter instead.
      set
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineColor"></see> property, which defines the color of the border around the symbol. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Brush OutlineColor
    {
      get { return (Brush)GetValue(OutlineColorProperty); }
      set { SetValue(OutlineColorProperty, value); }
    }

    /// <summary>
    /// Gets called when the OutlineColor has been changed.
    /// </summary>
    /// <param name="d">The object.</param>
    /// <param name="e"></param>
    private static void OnOutlineColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol symbol = (SimpleMarkerSymbol)d;
      symbol.OnPropertyChanged("OutlineColor");
    }
    
    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineThickness"></see> property, which defines how wide of a border surrounds the symbol. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public double OutlineThickness
    {
      get { return (double)GetValue(OutlineThicknessProperty); }
      set { SetValue(OutlineThicknessProperty, value); }
    }

    /// <summary>
    /// Gets called when the OutlineThickness property changed.
    /// </summary>
    /// <param name="d">The object.</param>
    /// <param name="e"></param>
    private static void OnOutlineThicknessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol symbol = (SimpleMarkerSymbol)d;
      symbol.OnPropertyChanged("OutlineThickness");
    }
    
    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.OutlineStyle"></see> property, which defines the dash-dot style of the border. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle OutlineStyle
    {
      get { return (ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle)GetValue(OutlineStyleProperty); }
      set { SetValue(OutlineStyleProperty, value); }
    }

    /// <summary>
    /// Gets called when the OutlineStyle property changed.
    /// </summary>
    /// <param name="d">The object.</param>
    /// <param name="e"></param>
    private static void OnOutlineStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol symbol = (SimpleMarkerSymbol)d;
      symbol.OnPropertyChanged("OutlineStyle");
    }
    
    /// <summary>
    /// Sets or gets the <see cref="ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol.SelectionColor"></see> property, which defines the highlight color of the symbol when selected. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Brush SelectionColor
    {
      get { return (Brush)GetValue(SelectionColorProperty); }
      set { SetValue(SelectionColorProperty, value); }
    }

    /// <summary>
    /// Selection color changed.
    /// </summary>
    /// <param name="d">The d.</param>
    /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
    private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      SimpleMarkerSymbol symbol = (SimpleMarkerSymbol)d;
      symbol.OnPropertyChanged("SelectionColor");
    }

    #region IJsonSerializable Members

    /// <summary>
    /// Serialize this instance as a json/esri symbol
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string ToJson()
    {
      return ToJsonInternal(false);
    }

    #endregion

    #region IJsonSerializableNativeDisplay Members

    string IJsonSerializableNativeDisplay.ToNativeDisplayJson()
    {
      return ToJsonInternal(true);
    }
    #endregion



    private static readonly Brush TransparentBrush = new SolidColorBrush() { Color = Colors.Transparent };
    /// <summary>
    /// Builds one "esriSMS" object. nativeMapJson changes only the Size == 0 case: the public
    /// ToJson passes false and the native display path passes true.
    /// </summary>
    private string ToJsonInternal(bool nativeMapJson)
    {
      StringBuilder res = new StringBuilder();
      using (var sw = new System.IO.StringWriter(res))
      using (JsonWriter json = new JsonWriter(sw))
      {
        json.StartObject();
        json.WriteProperty("type", "esriSMS");
        var r = StyleToJsonEsriType();
        // StyleToJsonEsriType returns null for an enum value it does not map, and in that case
        // "style" is left out of the object.
        if (!string.IsNullOrEmpty(r)) json.AppendProperty("style", r, true); 

        // Size, the offsets and the outline width are held in pixels and converted to points for
        // the JSON, while the Size == 0 test below reads the raw pixel value.
        object[] color = ArcGISJsonWriter.BrushToJsonColor(Color);
        double size = ArcGISJsonWriter.FromPixelsToPoints(Size);
        if ((Size == 0) && nativeMapJson)
        {
          // For native map json a zero size is written as a transparent symbol of size 1, so the feature still stays hittable
          // and the server still returns the feature envelope even with returnGeometry=false.
          color = ArcGISJsonWriter.BrushToJsonColor(TransparentBrush);
          size = 1;
        }
        json.AppendProperty("color",  color, false);
        json.AppendProperty("size",  size, true);
        // The angle is written with its sign, so a negative rotation is kept distinct from its
        // positive counterpart.
        json.AppendProperty("angle",  Angle, true);
        // xoffset and yoffset both keep their sign, so a left shift is kept distinct from an
        // equal right shift.
        json.AppendProperty("xoffset",  ArcGISJsonWriter.FromPixelsToPoints(XOffsetFromCenter), true); 
        json.AppendProperty("yoffset",  ArcGISJsonWriter.FromPixelsToPoints(YOffsetFromCenter), true);
        object[] outlinecolor = ArcGISJsonWriter.BrushToJsonColor(OutlineColor);
        // This must run after outlinecolor is read so that, for the native form at zero size, the
        // outline is always written as null.
        if ((Size == 0) && nativeMapJson) outlinecolor = null; // native map json does not render anything if we're setting the outline here when size == 0
        // A null outline colour is written as an explicit "outline" entry through AppendProperty
        // rather than being left out.
        if (outlinecolor == null) // required for native map json
        {
          json.AppendProperty("outline", outlinecolor, false); 
        }
        else
        {
          // The outline is written as a nested object holding a colour array and a width in
          // points; OutlineStyle is not written at all.
          json.StartAppendProperty("outline");
          json.StartObject();
          json.StartProperty("color");
          json.WriteArrayValue(outlinecolor);
          json.AppendProperty("width",  ArcGISJsonWriter.FromPixelsToPoints(OutlineThickness), true);
          json.EndObject();
        }
        json.EndObject();
      }
      return res.ToString();
    }

    /// <summary>
    /// Maps each style to the service's style name; any value outside the six members maps to null.
    /// </summary>
    private string StyleToJsonEsriType()
    {
      switch (Style)
      {
        case SimpleMarkerStyle.Circle: return "esriSMSCircle";
        case SimpleMarkerStyle.Cross: return "esriSMSCross";
        case SimpleMarkerStyle.Diamond: return "esriSMSDiamond";
        case SimpleMarkerStyle.Square: return "esriSMSSquare";
        case SimpleMarkerStyle.X: return "esriSMSX";
        case SimpleMarkerStyle.Triangle: return "esriSMSTriangle";
        default: return null;
      }
    }
  }
}
