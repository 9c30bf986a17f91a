using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using System;

namespace ESRI.ArcGIS.Client.Symbols
{
  /// <summary>
  /// A FillSymbol that renders an ImageBrush onto graphic areas.
  /// </summary>
  public sealed class PictureFillSymbol : FillSymbol, IJsonSerializable
  {
    /// <summary>
    /// Identifies the <see cref="Source"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register("Source", typeof(ImageSource), typeof(PictureFillSymbol),
    new PropertyMetadata(OnSourcePropertyChanged));

    /// <summary>
    /// Initializes a new instance of the PictureFillSymbol class.
    /// </summary>
    public PictureFillSymbol()
    {
    }

    /// <summary>
    /// Gets or sets an System.Windows.Media.ImageSource object with which to fill the
    /// symbol.
    /// </summary>
    /// <value>An System.Windows.Media.ImageSource object with which to fill the symbol.</value>
    /// <remarks>
    /// A BitmapImage (a subclass of ImageSource) can be used to specify an image
    /// asset at a specified URI. For example, the following defines a picture
    /// fill symbol and adds it to a graphic:
    ///  &lt;code&gt; 
    /// var symbol = new PictureFillSymbol();
    /// symbol.Source = new BitmapImage(new Uri("http://myserver/image.png"));
    /// var graphic = new Graphic();
    /// graphic.Geometry = new ESRI.ArcGIS.Client.Geometry.Polygon(...);
    /// graphic.Symbol = symbol;
    /// graphicsLayer.Graphics.Add(graphic);
    /// &lt;/code&gt;
    /// The source can also be defined within XAML using element syntax (note the namespace mapping):
    /// &lt;code&gt;
    /// &lt;Graphic xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"
    ///     xmlns:xsd="http://www.w3.org/2001/XMLSchema" 
    ///     xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"&gt;
    ///     &lt;Graphic.Symbol&gt;
    ///         &lt;esri:PictureFillSymbol&gt;
    ///             &lt;esri:PictureFillSymbol.Source&gt;
    ///                 &lt;BitmapImage UriSource="/image1.jpg" /&gt;
    ///             &lt;/esri:PictureFillSymbol.Source&gt;
    ///         &lt;/esri:PictureFillSymbol&gt;
    ///     &lt;/Graphic.Symbol&gt;
    /// &lt;/Graphic&gt;
    /// &lt;/code&gt;
    /// </remarks>
    public ImageSource Source
    {
      get { return GetValue(SourceProperty) as ImageSource; }
      set { SetValue(SourceProperty, value); }
    }

    /// <summary>
    /// Rebuilds the Fill brush whenever Source changes; a null source clears Fill so the area draws
    /// with no picture.
    /// </summary>
    private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      PictureFillSymbol ps = d as PictureFillSymbol;

      if (e.NewValue != null)
      {        
        ImageSource source = (e.NewValue as ImageSource);
        ImageBrush brush = new ImageBrush() { ImageSource = source };

        // Scale factors of the viewport's width and height. Both are 1, so the viewport is exactly
        // the image's pixel size.
        double widthScale = 1;
        double heightScale = 1;
        double PixelWidth = source.GetPixelWidth(double.NaN, double.NaN);
        double PixelHeight = source.GetPixelHeight(double.NaN,double.NaN);

        // Tile mode with an absolute viewport repeats the whole image at its native pixel size
        // across the area, e.g. a 32x16 image tiles every 32 by 16 units, instead of stretching
        // once over the bounding box.
        brush.TileMode = TileMode.Tile;
        brush.ViewboxUnits = BrushMappingMode.RelativeToBoundingBox;
        brush.Viewbox = new Rect(0, 0, 1, 1);
        brush.Viewport = new Rect(0, 0, PixelWidth * widthScale, PixelHeight * heightScale);
        brush.ViewportUnits = BrushMappingMode.Absolute;

        ps.Fill = brush;
      }
      else
      {
        ps.Fill = null;
      }

      // Raised for both the set and the clear branch so listeners redraw in either case.
      ps.OnPropertyChanged("Source");
    }

    /// <summary>
    /// Cached encoded image data; once set, ToJson no longer asks Source for image info.
    /// </summary>
    internal string ImageData { get; set; }

    /// <summary>
    /// Returns a JSON representation of the symbol.
    /// </summary>
    public string ToJson()
    {
      return ToJsonInternal();
    }

    private string ToJsonInternal()
    {
      string contentType = null;
      string imageUrl = null;
      string imageData;
      // Image info is read only when nothing is cached, so on later calls imageUrl and contentType
      // stay null and only imageData is written. A null Source throws here.
      if (ImageData == null)
      {
        Source.GetImageInfo(out contentType, out imageUrl, out imageData);
        ImageData = imageData;
      }

      // The server format needs either a url or inline image data; with neither the symbol cannot
      // be written.
      if (string.IsNullOrEmpty(imageUrl) && string.IsNullOrEmpty(ImageData))
      {
        throw new NotSupportedException();
      }

      string json = JsonWriter.WriteObject(jw =>
      {
        jw.WriteProperty("type", "esriPFS");
        jw.AppendProperty("__type", string.Format("{0}:#{1}", GetType().Name, GetType().Namespace), true);
        if (!string.IsNullOrEmpty(imageUrl)) jw.AppendProperty("url", imageUrl, true);
        if (!string.IsNullOrEmpty(ImageData)) jw.AppendProperty("imageData", ImageData, true);
        if (!string.IsNullOrEmpty(contentType)) jw.AppendProperty("contentType", contentType, true);
        // A null outline colour is written as an explicit null outline rather than a line object.
        object outline = BorderBrush.BrushToJsonColor();
        if (outline == null) { jw.AppendProperty("outline", outline, false); }
        else
        {
          jw.StartAppendProperty("outline");
          jw.StartObject();

          jw.WriteProperty("type", "esriSLS");
          jw.AppendProperty("style", SimpleFillSymbol.BorderBrushToJsonEsriStyle(BorderBrush), true);
          jw.StartAppendProperty("color");
          jw.WriteArrayValue((System.Collections.IEnumerable)outline);

          // Border thickness is held in pixels and the JSON expects points.
          jw.AppendProperty("width", BorderThickness.FromPixelsToPoints(), true);

          jw.EndObject();
        }
      });
      return json;
    }
  }
}
