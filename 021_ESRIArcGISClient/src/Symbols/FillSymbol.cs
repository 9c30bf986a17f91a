using System.Windows;
using System.Windows.Media;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Symbols
{
    /// <summary>
    /// A fill symbol that is applied to polygon graphics.
    /// The border color, border thickness and fill of the symbol are specified using DependencyProperty objects.
    /// </summary>
    /// <seealso cref="ESRI.ArcGIS.Client.Symbols.FillSymbol" />
    /// <seealso cref="System.Windows.Media.SolidColorBrush" />
    /// <seealso cref="System.Windows.Media.ImageBrush" />
    [KnownType(typeof(ESRI.ArcGIS.Client.Symbols.PictureFillSymbol))]
    [KnownType(typeof(ESRI.ArcGIS.Client.Symbols.SimpleFillSymbol))]
    public class FillSymbol : Symbol
    {
        /// <summary>
        /// Initializes a new instance of a FillSymbol class.
        /// </summary>
        public FillSymbol()
        {
            // BorderBrush has no metadata default, so without this a new symbol would start with a
            // null border brush. Setting it here also gives each instance its own brush rather
            // than one shared through metadata.
            BorderBrush = new SolidColorBrush(Colors.Black);
            // A SolidColorBrush with no colour has alpha zero, so the default fill paints nothing
            // but is still a non-null brush.
            Fill = new SolidColorBrush();
            // The as-cast gives null if the resource is missing or is not a ControlTemplate.
            // Derived constructors run after this and may replace the template.
            ControlTemplate = ESRI.ArcGIS.Client.ResourceData.Dictionary["FillSymbol"] as System.Windows.Controls.ControlTemplate;
        }

        /// <summary>
        /// Identifies the <see cref="BorderThickness"/> dependency property.
        /// </summary>
        /// <value>
        /// double
        /// </value>
        public static readonly DependencyProperty BorderThicknessProperty =
            DependencyProperty.Register(
                "BorderThickness", 
                typeof(double), 
                typeof(FillSymbol), 
                new PropertyMetadata(1.0, OnBorderThicknessPropertyChanged));

        /// <summary>
        /// Gets or sets the border thickness.
        /// </summary>
        /// <value>
        /// double
        /// </value>
        public double BorderThickness
        {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        private static void OnBorderThicknessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FillSymbol symbol = d as FillSymbol;
            // This callback is registered only for FillSymbol, so d is always one here. The name
            // passed must match the property name for bindings to refresh.
            symbol.OnPropertyChanged("BorderThickness");
        }

        /// <summary>
        /// Identifies the <see cref="BorderBrush"/> dependency property.
        /// </summary>
        /// <value>
        /// Brush
        /// </value>
        public static readonly DependencyProperty BorderBrushProperty = 
          DependencyProperty.Register(
          "BorderBrush", 
          typeof(Brush), 
          typeof(FillSymbol),
          new PropertyMetadata(OnBorderBrushPropertyChanged));

        /// <summary>
        /// Gets or sets the border brush.
        /// </summary>
        /// <value>
        /// System.Windows.Media.Brush
        /// </value>
        public Brush BorderBrush
        {
            get { return GetValue(BorderBrushProperty) as Brush; }
            set { SetValue(BorderBrushProperty, value); }
        }
        private static void OnBorderBrushPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FillSymbol symbol = d as FillSymbol;
            // Same pattern as BorderThickness; a misspelt name would leave bindings on BorderBrush
            // stale.
            symbol.OnPropertyChanged("BorderBrush");
        }

        /// <summary>
        /// Identifies the <see cref="Fill"/> dependency property.
        /// </summary>
        /// <value>
        /// Brush
        /// </value>
        public static readonly DependencyProperty FillProperty = 
          DependencyProperty.Register(
          "Fill", 
          typeof(Brush), 
          typeof(FillSymbol),
          new PropertyMetadata(OnFillPropertyChanged));

        /// <summary>
        /// Gets or sets the fill brush.
        /// </summary>
        /// <value>
        /// System.Windows.Media.Brush
        /// </value>
        public Brush Fill
        {
            get { return GetValue(FillProperty) as Brush; }
            set { SetValue(FillProperty, value); }
        }
        private static void OnFillPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FillSymbol symbol = d as FillSymbol;
            symbol.OnPropertyChanged("Fill");
        }
    }
}
