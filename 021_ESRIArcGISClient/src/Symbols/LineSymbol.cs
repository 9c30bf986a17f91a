using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Runtime.Serialization;
using System.Windows;

namespace ESRI.ArcGIS.Client.Symbols
{
    /// <summary>
    /// Defines a line symbol with extended properties to control the appearance of a line.
    /// </summary>
    [KnownType(typeof(SimpleLineSymbol))]
    [KnownType(typeof(CartographicLineSymbol))]
    public class LineSymbol : Symbol
    {
        /// <summary>
        /// Initializes a new instance of the LineSymbol class.
        /// </summary>
        public LineSymbol()
        {
            // Black is the base default; the feature-service variant overrides it with transparent
            // after this constructor has run.
            Color = new SolidColorBrush(Colors.Black);
            // The base template is looked up by fixed key; if the key is missing, the "as" cast
            // leaves ControlTemplate null rather than throwing.
            ControlTemplate = ResourceData.Dictionary["LineSymbol"] as ControlTemplate;
        }

        #region Width Property
        /// <summary>
        /// Gets or sets the width of the line symbol, in pixels.
        /// </summary>
        /// <value>The width of the line symbol in pixels.</value>
        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// Identifies the Width dependency property.
        /// </summary>
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(LineSymbol), 
            new PropertyMetadata(1.0, new PropertyChangedCallback(OnWidthPropertyChanged)));

        /// <summary>
        /// Dependency property callbacks are static, so the change is forwarded to the instance to
        /// raise a property-changed notification for bindings.
        /// </summary>
        private static void OnWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The "as" cast yields null for a non-LineSymbol owner, which would throw on the next
            // line; registration to LineSymbol keeps the owner a LineSymbol.
            LineSymbol target = d as LineSymbol;
            target.OnPropertyChanged("Width");
        }
        #endregion

        #region Color Property
        /// <summary>
        /// Gets or sets the color applied to the line symbol. The property for the underlying dependency
        /// object is of type Brush, so although you need to set a SolidColorBrush to have an effect, any brush,
        /// such a LinearGradientBrush or RadialGradientBrush brushes, can be set. 
        /// </summary>
        /// <value>The color of the line symbol as a Brush.</value>
        public Brush Color
        {
            get { return GetValue(ColorProperty) as Brush; }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Identifies the Color dependency property.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register("Color", typeof(Brush), typeof(LineSymbol), 
            new PropertyMetadata(new PropertyChangedCallback(OnColorPropertyChanged)));

        /// <summary>
        /// Unlike Width, Color has no metadata default, so the constructor's black brush is what
        /// gives a new symbol a visible colour.
        /// </summary>
        private static void OnColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineSymbol target = d as LineSymbol;
            target.OnPropertyChanged("Color");
        }
        #endregion
    }
}
