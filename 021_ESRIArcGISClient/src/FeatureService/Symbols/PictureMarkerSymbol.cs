using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.FeatureService.Symbols
{
	#region PictureMarkerSymbol
	/// <summary>
    /// Specifies the appearance and placement of a picture marker characteristic for a graphics layer.
    /// </summary>
    /// <seealso cref="MarkerSymbolBase">MarkerSymbolBase</seealso>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class PictureMarkerSymbol : MarkerSymbol, IJsonSerializable, IJsonSerializableNativeDisplay
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PictureMarkerSymbol">PictureMarkerSymbol</see> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PictureMarkerSymbol()
        {
            //Load default style
            Color = new SolidColorBrush(Colors.Transparent);
            // The tint defaults to transparent, which leaves the image unchanged. The selection
            // highlight defaults to cyan.
            SelectionColor = new SolidColorBrush(Colors.Cyan);
            // The template is looked up in the shared resource dictionary. The as-cast gives null
            // if the key is missing or holds something other than a ControlTemplate.
            ControlTemplate = ResourceData.Dictionary["FS_PictureMarkerSymbol"] as ControlTemplate;
        }
        
        /// <summary>
        /// Gets or sets a <see cref="ImageSource">ImageSource</see> object to be used as the marker.
        /// </summary>
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Identifies the Source dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register(
            "Source",
            typeof(System.Windows.Media.ImageSource),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(OnSourcePropertyChanged));

        /// <summary>
        /// The property is registered with PictureMarkerSymbol as owner, so d is taken to be one.
        /// The cast result is used without a null check, as in every callback below.
        /// </summary>
        private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureMarkerSymbol instance = d as PictureMarkerSymbol;
            instance.OnPropertyChanged("Source");
        }	

        /// <summary>
        /// Gets or sets a value that represents the width of the marker in pixels.
        /// </summary>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.Source">Source</seealso>
        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// Identifies the Width dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register(
            "Width",
            typeof(double),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(double.NaN,OnWidthPropertyChanged));

        /// <summary>
        /// OffsetX and RenderTransformPoint are derived from Width, so their notifications are
        /// raised here too. Any new value derived from Width needs its name added to this list.
        /// </summary>
        private static void OnWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureMarkerSymbol instance = d as PictureMarkerSymbol;
            instance.OnPropertyChanged("Width");
            instance.OnPropertyChanged("OffsetX");
            instance.OnPropertyChanged("RenderTransformPoint");
        }

        /// <summary>
        /// Gets or sets a value that specifies the height of the marker in pixels.
        /// </summary>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.Source">Source</seealso>
        public double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }


        /// <summary>
        /// Identifies the Height dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty HeightProperty =
            DependencyProperty.Register(
            "Height",
            typeof(double),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(double.NaN, OnHeightPropertyChanged));

        /// <summary>
        /// OffsetY and RenderTransformPoint are derived from Height, so they are re-raised with it.
        /// </summary>
        private static void OnHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureMarkerSymbol instance = d as PictureMarkerSymbol;
            instance.OnPropertyChanged("Height");
            instance.OnPropertyChanged("OffsetY");
            instance.OnPropertyChanged("RenderTransformPoint");
        }

        /// <summary>
        /// Gets or sets a value that represents the alpha transparency of the marker.
        /// </summary>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.Source">Source</seealso>
        public double Opacity
        {
            get { return (double)GetValue(OpacityProperty); }
            set { SetValue(OpacityProperty, value); }
        }

        /// <summary>
        /// Identifies the Opacity dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty OpacityProperty =
            DependencyProperty.Register(
            "Opacity",
            typeof(double),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(1.0, OnOpacityPropertyChanged));

        private static void OnOpacityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureMarkerSymbol instance = d as PictureMarkerSymbol;
            instance.OnPropertyChanged("Opacity");
        }

        /// <summary>
        /// Gets or sets <see cref="Brush">Brush</see> object that is applied to the marker image 
        /// when setting Source property, for example to apply a white tint.
        /// Default is Transparent (no effect) 
        /// </summary>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.Source">Source</seealso>
        public Brush Color
        {
            get { return (Brush)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Identifies the Color dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register(
            "Color",
            typeof(Brush),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(OnColorPropertyChanged));

        private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureMarkerSymbol instance = d as PictureMarkerSymbol;
            instance.OnPropertyChanged("Color");
        }

        /// <summary>
        /// Gets or sets a value that specifies the horizontal distance that the point geometry will be 
        /// offset by when this marker is drawn.
        /// </summary>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.Source">Source</seealso>
        public double XOffsetFromCenter
        {
            get { return (double)GetValue(XOffsetFromCenterProperty); }
            set { SetValue(XOffsetFromCenterProperty, value); }
        }

        /// <summary>
        /// Identifies the XOffsetFromCenter dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty XOffsetFromCenterProperty =
            DependencyProperty.Register(
            "XOffsetFromCenter",
            typeof(double),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(0d,OnXOffsetFromCenterPropertyChanged));

        /// <summary>
        /// OffsetX is derived from XOffsetFromCenter, so its notification and
        /// RenderTransformPoint's are raised along with it.
        /// </summary>
        private static void OnXOffsetFromCenterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = (d as PictureMarkerSymbol);
            instance.OnPropertyChanged("XOffsetFromCenter");
            instance.OnPropertyChanged("OffsetX");
            instance.OnPropertyChanged("RenderTransformPoint");
        }

        /// <summary>
        /// Gets or sets a value that specifies the vertical distance that the point geometry will be 
        /// offset by when this marker is drawn.
        /// </summary>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.Source">Source</seealso>
        /// <seealso cref="ESRI.ArcGIS.Client.FeatureService.Symbols.PictureMarkerSymbol.OffsetY">OffsetY</seealso>
        public double YOffsetFromCenter
        {
            get { return (double)GetValue(YOffsetFromCenterProperty); }
            set { SetValue(YOffsetFromCenterProperty, value); }
        }

        /// <summary>
        /// Identifies the YOffsetFromCenter dependency property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty YOffsetFromCenterProperty =
            DependencyProperty.Register(
            "YOffsetFromCenter",
            typeof(double),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(0d, OnYOffsetFromCenterPropertyChanged));

        /// <summary>
        /// OffsetY is derived from YOffsetFromCenter, so its notification and
        /// RenderTransformPoint's are raised along with it.
        /// </summary>
        private static void OnYOffsetFromCenterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = (d as PictureMarkerSymbol);
            instance.OnPropertyChanged("YOffsetFromCenter");
            instance.OnPropertyChanged("OffsetY");
            instance.OnPropertyChanged("RenderTransformPoint");
        }


		/// <summary>
		/// Gets a double value that represents the horizontal offset from a point location where this marker's 
		/// bottom left corner is positioned. Offsets are always specified in pixels.
		/// </summary>
        public override double OffsetX
        {
			// The anchor is half the width moved by XOffsetFromCenter. For example, Width 20 with
			// XOffsetFromCenter 3 gives 13. Width defaults to NaN, so OffsetX stays NaN until
			// Width is set.
			get { return (Width * 0.5) + XOffsetFromCenter;}
            // This value is always derived, so assigning it throws. Set Width or XOffsetFromCenter
            // instead.
            set { throw new NotSupportedException();}
        }
	
		/// <summary>
		/// Gets a double value that represents the vertical offset from a point location where this marker's 
        /// bottom left corner is positioned. Offsets are always specified in pixels.
        /// </summary>
        public override double OffsetY
        {
			// Height 32 with YOffsetFromCenter -4 gives 12. Height defaults to NaN, so OffsetY is
			// NaN until Height is set.
			get {return (Height * 0.5) + YOffsetFromCenter;}
            // This value is always derived, so assigning it throws. Set Height or
            // YOffsetFromCenter instead.
            set { throw new NotSupportedException();}
        }

        /// <summary>
        /// Gets or sets a <see cref="Brush">Brush</see> object used to highlight the symbol when appearing in a selected feature.
        /// </summary>
        /// <value>The color of the brush.</value>
        public Brush SelectionColor
        {
            get { return (Brush)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }

        /// <summary>
        /// Identifies the SelectionColor dependency property
        /// </summary>
        /// <remarks>Only used by Graphics' Symbols are constructed by a control template.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty SelectionColorProperty =
            DependencyProperty.Register(
            "SelectionColor",
            typeof(Brush),
            typeof(PictureMarkerSymbol),
            new PropertyMetadata(OnSelectionColorPropertyChanged));

        private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PictureMarkerSymbol instance = d as PictureMarkerSymbol;
            instance.OnPropertyChanged("SelectionColor");
        }

		/// <summary>
		/// Each of these three is written to JSON only when it is non-empty.
		/// </summary>
		internal string ContentType { get; set;}
		internal string ImageData { get; set;}
		internal string Url { get; set;}
		
		#region IJsonSerializableNativeDisplay Members

        /// <summary>
        /// Only the native display form can add a color entry carrying opacity. ToJson never writes
        /// one.
        /// </summary>
        string IJsonSerializableNativeDisplay.ToNativeDisplayJson()
        {
            return ToJsonInternal(true);
        }
        #endregion

        /// <summary>
        /// Returns a Json string representing this PictureMarkerSymbol
        /// </summary>
        public string ToJson()
        {
            return ToJsonInternal(false);
        }

        /// <summary>
        /// "type" is written with WriteProperty and every later field with AppendProperty. Keep
        /// "type" first when adding or reordering fields.
        /// </summary>
        private string ToJsonInternal(bool nativeMapSerialization)
        {
            string writeObject = JsonWriter.WriteObject(new Action<JsonWriter>(jw =>
            {
                jw.WriteProperty("type", "esriPMS");
                        
                // Url, ImageData and ContentType are each left out when null or empty.
                if(!string.IsNullOrEmpty(Url))
                {
                    jw.AppendProperty("url", this.Url, true);
                }
                if (!string.IsNullOrEmpty(this.ImageData))
                {
                    jw.AppendProperty("imageData", this.ImageData, true);
                }
                if (!string.IsNullOrEmpty(this.ContentType))
                {
                    jw.AppendProperty("contentType", this.ContentType, true);
                }
                // Width and Height are held in pixels and written in points. A NaN size is passed
                // to the conversion as it stands.
                jw.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(this.Width), true);
                jw.AppendProperty("height", ArcGISJsonWriter.FromPixelsToPoints(this.Height), true);
                // Angle, xoffset and yoffset keep their sign.
                jw.AppendProperty("angle", this.Angle, true);
                jw.AppendProperty("xoffset", ArcGISJsonWriter.FromPixelsToPoints(this.XOffsetFromCenter), true);
                jw.AppendProperty("yoffset", ArcGISJsonWriter.FromPixelsToPoints(this.YOffsetFromCenter), true);
                // Opacity is written only in the native display form, and only when it differs
                // from 1. It goes out as the alpha of white. For example, Opacity 0.5 gives 127.5,
                // which Math.Round rounds to even, giving 128. Opacity is expected in 0 to 1 so
                // that the product fits a byte.
                if(nativeMapSerialization && this.Opacity != 1)
                {
                    double val = this.Opacity*255;
                    byte content = (byte)Math.Round(val);
                    jw.AppendProperty("color", ArcGISJsonWriter.ColorToJsonColor(System.Windows.Media.Color.FromArgb(content, 255, 255, 255)), true);
                }
            }));
            
            return writeObject;
        
        }
    }
	#endregion
}
