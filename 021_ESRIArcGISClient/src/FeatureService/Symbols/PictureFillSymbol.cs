/*
 * Defines a polygon fill symbol that tiles an image across the shape and can write itself out as
 * an "esriPFS" JSON object. Changes to Source, Width or Height all go through SetFillBrush, which
 * rebuilds the inherited Fill as a tiled ImageBrush. Changes to every other property only raise a
 * property-change notification. The internal auto-properties are not dependency properties and
 * raise no notification; in this file only ToJson reads them, together with the inherited
 * BorderBrush and BorderThickness.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.FeatureService.Symbols
{
    /// <summary>
    /// A picture fill symbol is applied to polygon graphics.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class PictureFillSymbol : ESRI.ArcGIS.Client.Symbols.FillSymbol, IJsonSerializable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PictureFillSymbol"/> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PictureFillSymbol()
        {
            // The base FillSymbol constructor has already run by this point, so BorderBrush is
            // black and Fill is an empty SolidColorBrush; Fill keeps that value until Source is
            // first set.
            Color = new SolidColorBrush(Colors.Transparent);
            SelectionColor = new SolidColorBrush(Colors.Cyan);
            // Replaces the template the base constructor assigned; the "as" cast leaves
            // ControlTemplate null if the resource under "FS_FillSymbol" is not a ControlTemplate.
            ControlTemplate = ESRI.ArcGIS.Client.ResourceData.Dictionary["FS_FillSymbol"] as System.Windows.Controls.ControlTemplate;
        }

        /// <summary>
        /// Identifies the <see cref="Source"/> dependency property.
        /// </summary>
        /// <value>
        /// System.Windows.Media.ImageSource
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(PictureFillSymbol), new PropertyMetadata(OnSourcePropertyChanged));

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>
        /// System.Windows.Media.ImageSource
        /// </value>
        public ImageSource Source
        {
            // No default value is registered, so this returns null until a source is assigned.
            get { return GetValue(SourceProperty) as ImageSource; }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// The dependency property system calls this only when the effective value changes. The
        /// brush is rebuilt before "Source" is raised, so listeners reading Fill on that
        /// notification already see the new brush.
        /// </summary>
        private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered only for this type, so the cast always yields a
            // PictureFillSymbol here.
            PictureFillSymbol symbol = d as PictureFillSymbol;
            symbol.SetFillBrush();
            symbol.OnPropertyChanged("Source");
        }

        /// <summary>
        /// Maps the whole image onto one tile of Width by Height in absolute units and repeats it.
        /// For example, a 32x32 pixel image with Width 16 and Height 16 gives Viewbox (0,0,32,32)
        /// and Viewport (0,0,16,16), so each tile shows the full image at half size. Width and
        /// Height default to NaN, so until both are set the viewport carries a NaN size.
        /// </summary>
        private void SetFillBrush()
        {
            if (Source != null)
            {
                ImageSource imageSource = Source;
                ImageBrush ib = new ImageBrush { ImageSource = imageSource };
               
                // Both scales are fixed at 1, so the viewport size equals Width by Height exactly.
                double scaleX = 1;
                double scaleY = 1;

                // The reported pixel size of the image becomes the Viewbox, so each tile crops
                // nothing from the image.
                double originalWidth = imageSource.GetPixelWidth(double.NaN, double.NaN);
                double originalHeight = imageSource.GetPixelHeight(double.NaN, double.NaN);

                // Tile mode repeats the viewport-sized cell across the whole polygon instead of
                // stretching a single copy of the image.
                ib.TileMode = TileMode.Tile;
                ib.ViewboxUnits = BrushMappingMode.Absolute;
                ib.Viewbox = new Rect(0, 0, originalWidth, originalHeight);
                ib.Viewport = new Rect(0, 0, Width * scaleX, Height * scaleY);
                ib.ViewportUnits = BrushMappingMode.Absolute;
                // Setting Fill runs the base class callback, which raises "Fill" before this class
                // raises its own notification.
                Fill = ib;
            }
            else
            {
                // A null source clears Fill, so neither the previous image brush nor the base
                // default brush is kept.
                Fill = null;
            }
        }

        /// <summary>
        /// Identifies the <see cref="BorderStyle"/> dependency property.
        /// </summary>
        /// <value>
        /// Symbols.SimpleLineSymbol.LineStyle
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty BorderStyleProperty =
            DependencyProperty.Register("BorderStyle", typeof(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle), typeof(PictureFillSymbol),
            new PropertyMetadata(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid, OnBorderStylePropertyChanged));

        /// <summary>
        /// Gets or sets the border line style.
        /// </summary>
        /// <value>
        /// Symbols.SimpleLineSymbol.LineStyle
        /// </value>
        public ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle BorderStyle
        {
            // The value defaults to Solid. It does not affect the fill brush; in this file only
            // ToJson reads it.
            get { return (ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle)GetValue(BorderStyleProperty); }
            set { SetValue(BorderStyleProperty, value); }
        }

        /// <summary>
        /// Only raises a notification and does not rebuild anything, because the border style is
        /// not part of the image brush.
        /// </summary>
        private static void OnBorderStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as PictureFillSymbol).OnPropertyChanged("BorderStyle");
        }

        /// <summary>
        /// Identifies the <see cref="Width"/> dependency property.
        /// </summary>
        /// <value>
        /// double
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(PictureFillSymbol), new PropertyMetadata(double.NaN, OnWidthPropertyChanged));

        /// <summary>
        /// Gets or sets the symbol width.
        /// </summary>
        public double Width
        {
            // The value defaults to NaN, which then passes unchanged into the viewport size and
            // the JSON width.
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// Rebuilds the brush so the tile size follows the new width.
        /// </summary>
        private static void OnWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureFillSymbol symbol = d as PictureFillSymbol;
            symbol.SetFillBrush();
            symbol.OnPropertyChanged("Width");
        }

        /// <summary>
        /// Identifies the <see cref="Height"/> dependency property.
        /// </summary>
        /// <value>
        /// double
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty HeightProperty =
            DependencyProperty.Register("Height", typeof(double), typeof(PictureFillSymbol), new PropertyMetadata(double.NaN, OnHeightPropertyChanged));

        /// <summary>
        /// Gets or sets the symbol height.
        /// </summary>
        public double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        /// <summary>
        /// Rebuilds the brush for the same reason as a width change, because Height sets the
        /// vertical size of the tile.
        /// </summary>
        private static void OnHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureFillSymbol symbol = d as PictureFillSymbol;
            symbol.SetFillBrush();
            symbol.OnPropertyChanged("Height");
        }

        /// <summary>
        /// Identifies the <see cref="Color"/> dependency property.
        /// </summary>
        /// <value>
        /// System.Windows.Media.Brush
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty ColorProperty =
       DependencyProperty.Register("Color", typeof(Brush), typeof(PictureFillSymbol), new PropertyMetadata(OnColorPropertyChanged));

        /// <summary>
        /// The tint applied to the source.
        /// </summary>
        /// <value>
        /// System.Windows.Media.Brush
        /// </value>
        public Brush Color
        {
            // The constructor sets this to transparent. Neither SetFillBrush nor ToJson reads it,
            // so a change only raises a notification.
            get { return (Brush)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PictureFillSymbol)d).OnPropertyChanged("Color");
        }

        /// <summary>
        /// Identifies the <see cref="Opacity"/> dependency property.
        /// </summary>
        /// <value>
        /// double
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty OpacityProperty =
       DependencyProperty.Register("Opacity", typeof(double), typeof(PictureFillSymbol), new PropertyMetadata(1.0, OnOpacityPropertyChanged));

        /// <summary>
        /// The symbol opacity as a double. The value is between 0.0 - transparent and 1.0 - opaque.
        /// </summary>
        public double Opacity
        {
            // The value defaults to 1.0 and is not clamped here, so values outside 0 to 1 are
            // stored as given.
            get { return (double)GetValue(OpacityProperty); }
            set { SetValue(OpacityProperty, value); }
        }
        private static void OnOpacityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PictureFillSymbol)d).OnPropertyChanged("Opacity");
        }

        /// <summary>
        /// Identifies the <see cref="SelectionColor"/> dependency property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty SelectionColorProperty =
       DependencyProperty.Register("SelectionColor", typeof(Brush), typeof(PictureFillSymbol), new PropertyMetadata(OnSelectionColorPropertyChanged));
        /// <summary>
        /// The color of the picture symbol if its representing a selected graphic.
        /// </summary>
        public Brush SelectionColor
        {
            // The constructor sets this to cyan; changing it only raises a notification.
            get { return (Brush)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }

        private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((PictureFillSymbol)d).OnPropertyChanged("SelectionColor");
        }

        /// <summary>
        /// These plain auto-properties sit outside the dependency property system and are read only
        /// by ToJson here. The numeric ones default to 0 and the strings to null.
        /// </summary>
        internal string ContentType { get; set; }
        internal string ImageData { get; set; }
        internal string Url { get; set; }
        internal double Angle { get; set; }
        internal double XOffset { get; set; }
        internal double YOffset { get; set; }
        internal double XScale { get; set; }
        internal double YScale { get; set; }

        /// <summary>
        /// Writes this picture fill symbol to a JSON representation supported by ArcGIS Server FeatureLayer.Drawing.Renderer property.
        /// </summary>
        /// <returns>
        /// A string JSON representation of this symbol.
        /// </returns>
        public string ToJson()
        {
            // Builds a single JSON object through the writer callback. The "type" property is
            // written first with WriteProperty, and every later property is added with
            // AppendProperty.
            string json = JsonWriter.WriteObject
            (
               jw =>
               {
                   jw.WriteProperty("type", "esriPFS");
                   // Url, ImageData and ContentType are each emitted only when they are neither
                   // null nor empty, so an empty string is treated the same as an absent value.
                   if (!string.IsNullOrEmpty(Url))
                       jw.AppendProperty("url", Url, true);
                   if (!string.IsNullOrEmpty(ImageData))
                       jw.AppendProperty("imageData", ImageData, true);
                   if (!string.IsNullOrEmpty(ContentType))
                       jw.AppendProperty("contentType", ContentType, true);
                   // When the border brush cannot be turned into a JSON color, "outline" is still
                   // written, but with a null value rather than being left out.
                   object[] borderColor = ArcGISJsonWriter.BrushToJsonColor(BorderBrush);
                   if (borderColor == null)
                       jw.AppendProperty("outline", borderColor, false);
                   else
                   {
                       // Otherwise the outline is written as a nested "esriSLS" object containing
                       // style, color and width.
                       jw.StartAppendProperty("outline");
                       jw.StartObject();
                       jw.WriteProperty("type", "esriSLS");
                       // The "style" entry is left out whenever the style mapping returns null or
                       // an empty string.
                       string borderStyle = ArcGISJsonWriter.StyleToJsonEsriStyle(BorderStyle);
                       if (!string.IsNullOrEmpty(borderStyle))
                           jw.AppendProperty("style", borderStyle, true);
                       jw.StartAppendProperty("color");
                       jw.WriteArrayValue(borderColor);
                       // The border thickness is stored in pixels and is converted to points for
                       // the JSON width.
                       jw.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(BorderThickness), true);
                       jw.EndObject();
                   }
                   // Width and Height are also converted from pixels to points, so their NaN
                   // defaults reach the conversion unchanged.
                   jw.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(Width), true);
                   jw.AppendProperty("height", ArcGISJsonWriter.FromPixelsToPoints(Height), true);
                   // Angle, the offsets and the scales are written as stored, with no unit
                   // conversion, and are written even when they are 0.
                   jw.AppendProperty("angle", Angle, true);
                   jw.AppendProperty("xoffset", XOffset, true);
                   jw.AppendProperty("yoffset", YOffset, true);
                   jw.AppendProperty("xscale", XScale, true);
                   jw.AppendProperty("yscale", YScale, true);
               }
            );
            return json;
        }
    }
}
