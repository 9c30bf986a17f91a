using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.FeatureService.Symbols
{
	#region SimpleFillSymbol
	/// <summary>
	/// A simple fill symbol is a simple but powerful style that allows you to style your polygon 
	/// representations in many different ways, with a solid color or a hatch pattern and a styled border.
	/// </summary>
	/// <remarks>A simple fill symbol, as its name suggests, is a simple but extremely powerful type of style that 
	/// is applied to Graphic instances.
	/// The SimpleFillSymbol provides a rich set of styling capabilities that allows developers to color their 
	/// polygons with varying amounts of opacity including styled fills and crosses (using available platform controls 
	/// such as SolidColorBrush) and it further provides controls for border thickness, color, and style all familiar to Silverlight and WPF developers. 
	/// Please see SimpleFillSymbol.Fill remarks for more information about custom fill brushes if color is insufficient.
	/// 
	/// The SimpleFillSymbol may be applied to be used for rendering by a FeatureLayer as its Renderer, to a Graphic's Symbol property 
	/// to override the Renderer's default for a single instance.
	/// </remarks>
	#region
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class SimpleFillSymbol : FillSymbol, IJsonSerializable
	{
		#endregion

        /// <summary>
        /// Initializes a new instance of the SimpleFillSymbol class with the default settings.
        /// </summary>
		#region
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SimpleFillSymbol()
		{
            //Load default fill
			ControlTemplate = ResourceData.Dictionary["FS_FillSymbol"] as ControlTemplate;
		}
		#endregion

		/// <summary>
		/// Gets or sets the kind of fill generated when applying the fill symbol.
		/// </summary>
		/// <remarks>The SimpleFillSymbol.Style property can be used to quickly adjust the fill to a variety 
		/// of styles including cross hatches and diagonal cross hatches commonly utilized in desktop GIS 
		/// systems when a plain fill may not be enough.  All styles except for Null properly respect the 
		/// Opacity property of FillSymbol, so you can apply a transparent effect without completely hiding 
		/// geographic features.</remarks>
		#region
		public SimpleFillStyle Style
		{
			get { return (SimpleFillStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		#endregion
        
        /// <summary>
        /// Identifies the Style dependency property.
        /// </summary>
        #region
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty StyleProperty =
            DependencyProperty.Register(
            "Style",
            typeof(SimpleFillStyle),
            typeof(SimpleFillSymbol),
            new PropertyMetadata(SimpleFillStyle.Solid, onStyleChanged));

        /// <summary>
        /// Fill is rebuilt before Style is raised, so listeners reacting to Style already see the
        /// new brush.
        /// </summary>
        private static void onStyleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            SimpleFillSymbol symbol = (SimpleFillSymbol)o;
            applyFill(symbol);
            symbol.OnPropertyChanged("Style");
        }
        #endregion
        /// <summary>
        /// Enumeration of styles available for a SimpleFillSymbol.
        /// </summary>
        /// <remarks>The SimpleFillStyle represents a collection of styles available for a SimpleFillSymbol.
        /// This style set has been specifically selected as essentialy to displaying definition of a geographic 
        /// area when displaying polygon or polyline features.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public enum SimpleFillStyle
        {
            /// <summary>
            /// (Default) An opaque fill.
            /// </summary>
            Solid,
            /// <summary>
            /// A transparent fill with diagonal crosses which follow a path from the upper left to the bottom right.
            /// </summary>
            BackwardDiagonal,
            /// <summary>
            /// A transparent fill with diagonal crosses which follow a path from the bottom left to the upper right.
            /// </summary>
            ForwardDiagonal,
            /// <summary>
            /// A transparent fill with horizontal lines crossing it.
            /// </summary>
            Horizontal,
            /// <summary>
            /// A transparent fill with vertical lines crossing it.
            /// </summary>
            Vertical,
            /// <summary>
            /// A transparent fill.  This fill style causes a Graphic to appear as if it were not there or invisible.
            /// </summary>
            Null,
            /// <summary>
            /// A transparent fill with a cross pattern across it.
            /// </summary>
            Cross,
            /// <summary>
            /// A transparent fill with a diagonal cross across it.
            /// </summary>
            CrossDiagonal,
        }
		/// <summary>
		/// Gets or sets the main color to be applied to Fill.
		/// </summary>
		/// <remarks>When Color or Style is set, Fill is overridden until modified again.
		/// If a border of the same color is wanted, please set FillSymbol.BorderBrush
		/// to a brush with this color.
		/// </remarks>
		#region
		public System.Windows.Media.Color Color
		{
			get { return (System.Windows.Media.Color)GetValue(ColorProperty); }			
			set { SetValue(ColorProperty, value); }
		}
		#endregion
		/// <summary>
		/// Identifies the Color dependency property.
		/// </summary>
        #region
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty ColorProperty =
			DependencyProperty.Register(
			"Color",
			typeof(System.Windows.Media.Color),
			typeof(SimpleFillSymbol),
			new PropertyMetadata(System.Windows.Media.Color.FromArgb(0, 0, 0, 0), OnColorPropertyChanged));

		/// <summary>
		/// Fill depends on both Color and Style, so a change to either one rebuilds it and replaces
		/// any Fill assigned directly. Default values raise no callback, so a new symbol keeps its
		/// inherited Fill until Color or Style is first set.
		/// </summary>
		private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
            SimpleFillSymbol instance = d as SimpleFillSymbol;
            //Update fill brush
            applyFill(instance);
            instance.OnPropertyChanged("Color");
		}


	    /// <summary>
	    /// Every style ends with Fill assigned. Pattern styles assign it inside their case,
	    /// gradient styles after the switch, and Null sets it to null. A new brush is created on
	    /// each call.
	    /// </summary>
	    private static void applyFill(SimpleFillSymbol symbol)
	    {
            //Fill with LinearGradientBrush
            LinearGradientBrush lgbrush = null;
            //Fill with VisualBrush
            Canvas visual = null;
            VisualBrush vb = null;

            //Set selected style from symbol.style
	        switch (symbol.Style)
	        {
	            // Two diagonals are drawn in a 10 by 10 canvas and tiled into 5 by 5 pixel cells,
	            // so the cross repeats every 5 pixels.
	            case SimpleFillSymbol.SimpleFillStyle.CrossDiagonal:
	                visual = new Canvas();
	                visual.Children.Add(new System.Windows.Shapes.Path() { Stroke = new SolidColorBrush(symbol.Color), Data = System.Windows.Media.Geometry.Parse("M 0 0 l 10 10Z") });
	                visual.Children.Add(new System.Windows.Shapes.Path() { Stroke = new SolidColorBrush(symbol.Color), Data = System.Windows.Media.Geometry.Parse("M 0 10 l 10 -10Z") });
	                vb = new VisualBrush(visual) { TileMode = TileMode.Tile, Viewport = new Rect(0, 0, 5, 5), ViewportUnits = BrushMappingMode.Absolute };
	                symbol.Fill = vb;
	                break;
	            // Gradient styles set only the direction here. Stops, mapping and repeat are added
	            // after the switch. The stripes lie across this 4-unit diagonal vector, so forward
	            // stripes run from bottom left to upper right and backward ones from upper left to
	            // bottom right, as the style values describe.
	            case SimpleFillSymbol.SimpleFillStyle.ForwardDiagonal:
	                lgbrush = new LinearGradientBrush();
	                lgbrush.StartPoint = new Point(0, 0);
	                lgbrush.EndPoint = new Point(4, 4);
	                break;
	            case SimpleFillSymbol.SimpleFillStyle.BackwardDiagonal:
	                lgbrush = new LinearGradientBrush();
	                lgbrush.StartPoint = new Point(0, 4);
	                lgbrush.EndPoint = new Point(4, 0);
	                break;
	            // One vertical and one horizontal segment are drawn in a 10 by 10 canvas and tiled
	            // into 5 by 5 pixel cells.
	            case SimpleFillSymbol.SimpleFillStyle.Cross:
	                visual = new Canvas();
	                visual.Children.Add(new System.Windows.Shapes.Path() { Stroke = new SolidColorBrush(symbol.Color), Data = System.Windows.Media.Geometry.Parse("M 0 0 l 0 10Z") });
	                visual.Children.Add(new System.Windows.Shapes.Path() { Stroke = new SolidColorBrush(symbol.Color), Data = System.Windows.Media.Geometry.Parse("M 10 10 L 0 10Z") });
	                vb = new VisualBrush(visual) { TileMode = TileMode.Tile, Viewport = new Rect(0, 0, 5, 5), ViewportUnits = BrushMappingMode.Absolute };
	                symbol.Fill = vb;
	                break;
	            // A vertical gradient vector gives horizontal stripes. The Vertical case below
	            // swaps the axis.
	            case SimpleFillSymbol.SimpleFillStyle.Horizontal:
	                lgbrush = new LinearGradientBrush();
	                lgbrush.StartPoint = new Point(0, 0);
	                lgbrush.EndPoint = new Point(0, 4);
	                break;
	            case SimpleFillSymbol.SimpleFillStyle.Vertical:
	                lgbrush = new LinearGradientBrush();
	                lgbrush.StartPoint = new Point(0, 0);
	                lgbrush.EndPoint = new Point(4, 0);
	                break;
	            // With no fill brush at all, Color has no visible effect in this style.
	            case SimpleFillSymbol.SimpleFillStyle.Null:
	                symbol.Fill = null;
	                break;
	            // Solid and any value outside the named styles get a plain brush of Color.
	            case SimpleFillSymbol.SimpleFillStyle.Solid:
	            default:
	                symbol.Fill = new SolidColorBrush(symbol.Color);
	                break;
	        }
            //Create LinearGradientbrush options
            if (lgbrush != null)
	        {
	            // Both stops sit at 0.8, which gives a hard edge instead of a fade. Each 4-pixel
	            // period is transparent for 3.2 pixels and Color for 0.8. The transparent stop
	            // must be added first to keep that order.
	            GradientStopCollection collection = new GradientStopCollection();
	            collection.Add(new GradientStop() { Color = Colors.Transparent, Offset = 0.8 });
	            collection.Add(new GradientStop() { Color = symbol.Color, Offset = 0.8 });
	            lgbrush.GradientStops = collection;
	            // Absolute mapping makes the 4 units pixels rather than a fraction of the shape's
	            // bounds. Repeat carries the stripe past the vector's end across the whole shape.
	            lgbrush.MappingMode = BrushMappingMode.Absolute;
                lgbrush.SpreadMethod = GradientSpreadMethod.Repeat;
                symbol.Fill = lgbrush;
	        }
	    }
        #endregion

        /// <summary>
        /// Gets or sets a value used to highlight the symbol when appearing in selected Graphics.
        /// </summary>
        #region
        public Brush SelectionColor
        {
            get { return (Brush)GetValue(SelectionColorProperty); }
            set { SetValue(SelectionColorProperty, value); }
        }
        #endregion

        /// <summary>
        /// Identifies the SelectionColor dependency property.
        /// </summary>
        #region
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty SelectionColorProperty =
            DependencyProperty.Register(
            "SelectionColor",
            typeof(Brush),
            typeof(SimpleFillSymbol),
            new PropertyMetadata(OnSelectionColorPropertyChanged));

        private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SimpleFillSymbol instance = d as SimpleFillSymbol;
            instance.OnPropertyChanged("SelectionColor");
        }
        #endregion

		/// <summary>
		/// Gets or sets a SimpleLineSymbol.LineStyle controling the look of the symbol's border.
		/// </summary>
		#region
		public ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle BorderStyle
		{
			get { return (ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle)GetValue(BorderStyleProperty); }
			set { SetValue(BorderStyleProperty, value); }
		}
		#endregion

		/// <summary>
		/// Identifies the BorderStyle dependency property.
		/// </summary>
        #region
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly DependencyProperty BorderStyleProperty =
			DependencyProperty.Register(
			"BorderStyle",
			typeof(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle),
			typeof(SimpleFillSymbol),
			new PropertyMetadata(ESRI.ArcGIS.Client.Symbols.SimpleLineSymbol.LineStyle.Solid, OnBorderStylePropertyChanged));

		private static void OnBorderStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SimpleFillSymbol instance = d as SimpleFillSymbol;
			instance.OnPropertyChanged("BorderStyle");
			}			
		#endregion
		
		#region
        /// <summary>
        /// Returns a Json string representing this Simple fill symbol
        /// </summary>
        #region
		public string ToJson()
		{
			StringBuilder stringBuilder = new StringBuilder();
			using (StringWriter writer = new StringWriter(stringBuilder))
			using (JsonWriter jw = new JsonWriter(writer))
			{
				// "type" is written with WriteProperty and later fields with AppendProperty, so it
				// must stay first.
				jw.StartObject();
				jw.WriteProperty("type", "esriSFS");
                // "style" is left out only when Style holds a value outside the eight named ones.
                string style = StyleToJsonEsriStyle();
                if (!string.IsNullOrEmpty(style))
                {
                    jw.AppendProperty("style", style, true);
                }
                // The color is taken from Color, not Fill, so a Fill brush assigned directly is
                // not serialized.
                jw.AppendProperty("color", ArcGISJsonWriter.ColorToJsonColor(Color), false);
				// When BorderBrush yields no color array, "outline" is written with that null
				// value instead of a line object.
				object[] outlineColorArray = ArcGISJsonWriter.BrushToJsonColor(BorderBrush);
				if (outlineColorArray == null)
				{
					jw.AppendProperty("outline", outlineColorArray, false);
				}
				else
				{
					// Otherwise the border is written as a nested simple line object with its own
					// style, color array, and width converted from pixels to points.
					jw.StartAppendProperty("outline");
					jw.StartObject();
					jw.WriteProperty("type", "esriSLS");
                    style = ArcGISJsonWriter.StyleToJsonEsriStyle(BorderStyle);
                    if (!string.IsNullOrEmpty(style))
                    {
                        jw.AppendProperty("style", style, true);
                    }
                    // The outline color is opened as a property and then filled with the raw array
                    // returned above.
                    jw.StartAppendProperty("color");
					jw.WriteArrayValue(outlineColorArray);
					jw.AppendProperty("width", ArcGISJsonWriter.FromPixelsToPoints(BorderThickness), true);
					jw.EndObject();
				}
				jw.EndObject();
			}
			return stringBuilder.ToString();
		}
        #endregion

		/// <summary>
		/// Maps each fill style to its service name. CrossDiagonal becomes esriSFSDiagonalCross,
		/// with the words in the other order. A cast to an undefined value returns null, so ToJson
		/// omits "style".
		/// </summary>
		private string StyleToJsonEsriStyle()
		{
			switch (Style)
			{
				case SimpleFillStyle.Cross: return "esriSFSCross";
				case SimpleFillStyle.CrossDiagonal: return "esriSFSDiagonalCross";
				case SimpleFillStyle.BackwardDiagonal: return "esriSFSBackwardDiagonal";
				case SimpleFillStyle.ForwardDiagonal: return "esriSFSForwardDiagonal";
				case SimpleFillStyle.Horizontal: return "esriSFSHorizontal";
				case SimpleFillStyle.Null: return "esriSFSNull";
				case SimpleFillStyle.Solid: return "esriSFSSolid";
				case SimpleFillStyle.Vertical: return "esriSFSVertical";
				default: return null;
			}
		}
		#endregion
	}
	#endregion
}
