using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using System;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// A MarkerSymbol that renders an image to represent a point.
  /// </summary>
  /// <remarks>
  /// <para>The symbol used to draw a given <see cref="ESRI.ArcGIS.Client.Geometry.MapPoint">MapPoint</see>
  /// geometry can be specified by setting a <see cref="ESRI.ArcGIS.Client.Graphic.Symbol">Graphic.Symbol</see> 
  /// or a renderer (e.g., <see cref="ESRI.ArcGIS.Client.Symbols.SimpleRenderer"/>, 
  /// <see cref="ESRI.ArcGIS.Client.Symbols.UniqueValueRenderer"/>, 
  /// or <see cref="ESRI.ArcGIS.Client.Symbols.ClassBreaksRenderer"/>). 
  /// See the <see cref="ESRI.ArcGIS.Client.Symbols"/> namespace for additional information.
  /// The use of symbols in general, including how textures, transparency and 
  /// special symbol colors may be applied, is discussed in the Symbols section of the
  /// <see cref="ESRI.ArcGIS.Client.Symbols">Symbols namespace summary</see>.</para></remarks>
  /// <example>
  /// <para>In the following example, a graphic with a geometry of type <see cref="MapPoint"/>
  /// is created and its symbol is set to an instance of PictureMarkerSymbol. In this example the
  /// content of the PictureMarkerSymbol is a picture represented by a BitmapImage.</para>
  /// <code title="Example UsePictureMarkerSymbol_CodeBehind" description="Creating and drawing a graphic with a PictureMarkerSymbol in code-behind" lang="CS">
  /// Graphic g = new Graphic() 
  /// { 
  ///  Geometry=new MapPoint()
  ///   Symbol = new PictureMarkerSymbol()
  ///   { 
  ///       Source = new BitmapImage(new Uri("Images/myimage.png",UriKind.Relative)), 
  ///       OffsetX = 0,OffsetY = 0,
  ///   }   
  /// }   
  ///  
  /// MyGraphicsLayer.Graphics.Add(g);
  ///</code>
  /// <code title="Example UsePictureMarkerSymbol_XAML" description="Creating and drawing a graphic with a PictureMarkerSymbol in XAML" lang="XAML">
  /// &lt;Graphic xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" 
  ///  xmlns:xsd="http://www.w3.org/2001/XMLSchema" 
  ///  xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"&gt;
  ///   &lt;Graphic.Geometry&gt;
  ///     &lt;esri:MapPoint X="-16367437.126" Y="16369177.753" /&gt;
  ///   &lt;/Graphic.Geometry&gt;            
  ///   &lt;Graphic.Symbol&gt;
  ///     &lt;esri:PictureMarkerSymbol OffsetX="0" OffsetY="0"&gt;
  ///         &lt;esri:PictureMarkerSymbol.Source&gt;
  ///             &lt;BitmapImage UriSource="Images/myimage.png" /&gt;
  ///         &lt;/esri:PictureMarkerSymbol.Source&gt;
  ///     &lt;/esri:PictureMarkerSymbol&gt;
  ///   &lt;/Graphic.Symbol&gt;
  ///  &lt;/Graphic&gt;
  ///</code>
  /// </example>
  public sealed class PictureMarkerSymbol : MarkerSymbol, IJsonSerializable, IJsonSerializableNativeDisplay
  {
    /// <summary>
    /// The image shown when a symbol image cannot be downloaded: a blank (transparent) 1x1 PNG,
    /// base64-encoded.
    /// </summary>
    internal static readonly string ErrorImage = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=";

    /// <summary>
    /// Identifies the <see cref="Source"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SourceProperty =
      DependencyProperty.Register("Source", typeof(ImageSource), typeof(PictureMarkerSymbol),
      new PropertyMetadata(OnSourcePropertyChanged));

    /// <summary>
    /// Identifies the <see cref="Width"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WidthProperty =
      DependencyProperty.Register("Width", typeof(double), typeof(PictureMarkerSymbol),
      new PropertyMetadata(double.NaN, OnWidthPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="Height"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty HeightProperty =
      DependencyProperty.Register("Height", typeof(double), typeof(PictureMarkerSymbol),
      new PropertyMetadata(double.NaN, OnHeightPropertyChanged));

    /// <summary>
    /// Identifies the <see cref="Opacity"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty OpacityProperty =
      DependencyProperty.Register("Opacity", typeof(double), typeof(PictureMarkerSymbol),
      new PropertyMetadata(1.0, OnOpacityPropertyChanged));

    /// <summary>
    /// Kept as a field, unlike the picture fill, so the content type found on the first call is
    /// still written on later calls that reuse the cached ImageData.
    /// </summary>
    private string contentType;

    /// <summary>
    /// Initializes a new instance of the PictureMarkerSymbol class.
    /// </summary>
    public PictureMarkerSymbol()
    {
      // Uses the shared template from the resource dictionary, so every instance draws through the
      // same template.
      ControlTemplate = ResourceData.Dictionary["PictureMarkerSymbol"] as ControlTemplate;
    }

    /// <summary>
    /// Gets or sets an System.Windows.Media.ImageSource object to use as the source of the picture.
    /// </summary>
    /// <value>An System.Windows.Media.ImageSource object. The default value is null.</value>
    /// <remarks>
    /// A BitmapImage (a subclass of ImageSource) can be used to specify an image
    /// asset at a specified URI. For example, the following defines a picture
    /// marker symbol and adds it to a graphic:
    ///  &lt;code&gt; 
    /// var symbol = new PictureMarkerSymbol();
    /// symbol.Source = new BitmapImage(new Uri("http://myserver/image.png"));
    /// var graphic = new Graphic();
    /// graphic.Geometry = new ESRI.ArcGIS.Client.Geometry.MapPoint(...);
    /// graphic.Symbol = symbol;
    /// graphicsLayer.Graphics.Add(graphic);
    /// &lt;/code&gt;
    /// The source can also be defined within XAML using element syntax (note the namespace mapping):
    /// &lt;code&gt;
    /// &lt;Graphic xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"
    ///     xmlns:xsd="http://www.w3.org/2001/XMLSchema" 
    ///     xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"&gt;
    ///     &lt;Graphic.Symbol&gt;
    ///         &lt;esri:PictureMarkerSymbol&gt;
    ///             &lt;esri:PictureMarkerSymbol.Source&gt;
    ///                 &lt;BitmapImage UriSource="/image1.jpg" /&gt;
    ///             &lt;/esri:PictureMarkerSymbol.Source&gt;
    ///         &lt;/esri:PictureMarkerSymbol&gt;
    ///     &lt;/Graphic.Symbol&gt;
    /// &lt;/Graphic&gt;
    /// &lt;/code&gt;
    /// </remarks>
    public ImageSource Source
    {
      get { return (ImageSource)GetValue(SourceProperty); }
      set { SetValue(SourceProperty, value); }
    }

    /// <summary>
    /// A new source invalidates the cached image data so the next ToJson reads the new image.
    /// </summary>
    private static void OnSourcePropertyChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
      PictureMarkerSymbol pms = d as PictureMarkerSymbol;
      pms.ImageData = null;
      pms.OnPropertyChanged("Source");
    }

    /// <summary>
    /// Gets or sets a value representing the logical width of the symbol in pixels.
    /// </summary>
    /// <value>A double value representing the logical width of the symbol in pixels.</value>
    public double Width
    {
      get { return (double)GetValue(WidthProperty); }
      set { SetValue(WidthProperty, value); }
    }

    private static void OnWidthPropertyChanged(DependencyObject d,
         DependencyPropertyChangedEventArgs e)
    {
      PictureMarkerSymbol ms = d as PictureMarkerSymbol;
      ms.OnPropertyChanged("Width");
    }

    /// <summary>
    /// Gets or sets a value representing the height of the symbol in pixels.
    /// </summary>
    /// <value>A double value representing the height of the symbol in pixels.</value>
    public double Height
    {
      get { return (double)GetValue(HeightProperty); }
      set { SetValue(HeightProperty, value); }
    }

    private static void OnHeightPropertyChanged(DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      PictureMarkerSymbol ms = d as PictureMarkerSymbol;
      ms.OnPropertyChanged("Height");
    }

    /// <summary>
    /// Gets or sets the opacity of the PictureMarkerSymbol.
    /// </summary>
    /// <value>A double value representing the opacity percentage of the PictureMarkerSymbol.</value>
    /// <remarks>The value can range from 0.0, which represents full transparency, to 1.0, 
    /// which specifies no transparency.</remarks>
    public double Opacity
    {
      get { return (double)GetValue(OpacityProperty); }
      set { SetValue(OpacityProperty, value); }
    }

    private static void OnOpacityPropertyChanged(DependencyObject d,
                 DependencyPropertyChangedEventArgs e)
    {
      PictureMarkerSymbol pms = d as PictureMarkerSymbol;
      pms.OnPropertyChanged("Opacity");
    }

    /// <summary>
    /// Cached encoded image data, reset to null when Source changes.
    /// </summary>
    internal string ImageData { get; set; }

    /// <summary>
    /// Returns a JSON representation of the symbol.
    /// </summary>
    public string ToJson()
    {
      return ToJsonInternal(false);
    }

    /// <summary>
    /// Native display output keeps local image paths and extra drawing fields; ToJson writes the
    /// server form.
    /// </summary>
    string IJsonSerializableNativeDisplay.ToNativeDisplayJson()
    {
      return ToJsonInternal(true);
    }

    private string ToJsonInternal(bool nativeMapSerialization)
    {
      string imageUrl = null;
      string imageData;
      // A null Source throws here when nothing is cached.
      if (ImageData == null)
      {
        Source.GetImageInfo(out contentType, out imageUrl, out imageData);
        ImageData = imageData;
      }

      // Either a url or inline data must be available, otherwise the symbol cannot be written.
      if (string.IsNullOrEmpty(imageUrl) && string.IsNullOrEmpty(ImageData))
      {
        throw new NotSupportedException();
      }

      string json = JsonWriter.WriteObject(jw =>
      {
        jw.WriteProperty("type", "esriPMS");
        jw.AppendProperty("__type", string.Format("{0}:#{1}", GetType().Name, GetType().Namespace), true);

        // For native display, pack and file images are referenced by their original path instead
        // of being sent as url or inline data.
        Uri uri = Source.TryGetUri();
        if (nativeMapSerialization && uri != null && (uri.Scheme == "pack" || uri.Scheme == "file"))
        {
          jw.AppendProperty("url", uri.OriginalString, true);
        }
        else
        {
          if (!string.IsNullOrEmpty(imageUrl)) jw.AppendProperty("url", imageUrl, true);
          if (!string.IsNullOrEmpty(ImageData)) jw.AppendProperty("imageData", ImageData, true);
        }
        if (!string.IsNullOrEmpty(contentType)) jw.AppendProperty("contentType", contentType, true);
        // A zero angle is left out. The server form negates the angle, so 30 is written as -30;
        // the native form keeps it as is.
        if (Angle != default(double))
        {
          jw.AppendProperty("angle", nativeMapSerialization ? Angle : -Angle, true);
        }
        if (nativeMapSerialization)
        {
          jw.AppendProperty("angleAlignment", AngleAlignment == MarkerAngleAlignment.Map ? "map" : "screen");
          // Opacity is carried as the alpha of a white tint only when below full, e.g. 0.5 gives
          // round(127.5) = 128. Values outside 0..1 fall outside the byte range.
          if (Opacity != 1)
          {
            double op = Opacity*255;
            byte alpha = (byte) Math.Round(op);
            jw.AppendProperty("color", ESRI.ArcGIS.Client.Tasks.Utils.JSON.ArcGISJsonWriter.ColorToJsonColor(Color.FromArgb(alpha,255,255,255)));
          }
          // Tells the native reader that offsets stay measured from the top left, so they are
          // written without conversion to centre.
          jw.AppendProperty("__offsetTopLeftRelative", 1);
          if (!double.IsNaN(Width)) jw.AppendProperty("width", Width.FromPixelsToPoints());
          if (!double.IsNaN(Height)) jw.AppendProperty("height", Height.FromPixelsToPoints());
          // A NaN offset becomes 0 so the JSON always carries a number.
          jw.AppendProperty("xoffset", double.IsNaN(OffsetX) ? 0 : OffsetX.FromPixelsToPoints());
          jw.AppendProperty("yoffset", double.IsNaN(OffsetY) ? 0 : OffsetY.FromPixelsToPoints());
        }
        else
        {
          // We need the native image pixel size to calculate the offset correctly.
          // Why?:
          //
          // He picture maker symbol may have been created with a Width/Height smaller
          // than the actual image data. 
          //
          // If that's the case, we should still use the original image pixel width/height when sent to the server.
          // We do this by using the property: Source.GetPixelWidth(this.Width,this.Height);
          // instead of: this.Width
          //
          double width = Source.GetPixelWidth(Width, Height);
          // Width and height are passed in swapped order compared with the width call, matching
          // each call's own dimension first.
          double height = Source.GetPixelHeight(Height, Width);

          // A size of zero or less is left out, and so is the matching offset, since the offset
          // conversion needs that size.
          if (width > 0)
          {
            jw.AppendProperty("width", width.FromPixelsToPoints());
            jw.AppendProperty("xoffset", XOffsetFromCenter(width).FromPixelsToPoints());
          }
          if (height > 0)
          {
            jw.AppendProperty("height", height.FromPixelsToPoints());
            jw.AppendProperty("yoffset", YOffsetFromCenter(height).FromPixelsToPoints());
          }
        }
      });
      return json;
    }

    // Convert from our OffsetX (from top left), to the server offset from center

    private double XOffsetFromCenter(double width)
    {
      // Sign flips for x. E.g. OffsetX 10 with width 32 gives -(10 - 16) = 6 pixels.
      return -(OffsetX - width * 0.5);
    }

    // Convert from our OffsetY (from top left), to the server offset from center

    private double YOffsetFromCenter(double height)
    {
      // No sign flip for y. E.g. OffsetY 10 with height 32 gives 10 - 16 = -6 pixels.
      return OffsetY - height * 0.5;
    }
  }
}
