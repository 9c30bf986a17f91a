using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The scalebar represents the scale of the map in graphical form.
    ///  <p />
    /// The scalebar displays its value in the <see cref="DisplayUnit"/>, converted from the <see cref="MapUnit"/> where needed.
    /// </summary>  
    [TemplatePart(Name = "ScaleBarBlock", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "ScaleBarValue", Type = typeof(TextBlock))]
    [Obsolete("Please use the ScaleLine control in the ESRI.ArcGIS.Client.Toolkit namespace.")]
    public class ScaleBar : Control, INotifyPropertyChanged
    {
        /// <summary>
        /// Multiplier from degrees to radians, used for the cosine of latitude and for metres per
        /// degree.
        /// </summary>
        private const double toRadians = Math.PI / 180;
        /// <summary>
        /// Shared by all instances; they are only read when converting the map centre to geographic
        /// coordinates.
        /// </summary>
        static ESRI.ArcGIS.Client.Projection.WebMercator merc = new ESRI.ArcGIS.Client.Projection.WebMercator();
        /// <summary>
        /// Compared against the map's spatial reference to choose the web-mercator branch in
        /// RefreshScalebar.
        /// </summary>
        static ESRI.ArcGIS.Client.Geometry.SpatialReference webMercSref = new ESRI.ArcGIS.Client.Geometry.SpatialReference(102100);

        double degreeDist;
        private double scaleValue = 0;
        private bool isDesignMode;

        /// <summary>
        /// Gets the scale value corresponding with the width the scale bar.
        /// </summary>
        /// <value>The double containing the value.</value>
        public double ScaleValue
        {
            get { return scaleValue; }
            private set
            {
                // Raises PropertyChanged only on a real change, so repeated refreshes at the same
                // scale stay silent.
                if (scaleValue != value)
                {
                    scaleValue = value;
                    OnPropertyChanged("ScaleValue");
                }
            }
        }

        /// <summary>
        /// Equatorial radius in metres; the conversions below treat degreeDist as metres.
        /// </summary>
        private double earthRadius = 6378137;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleBar"/> class.
        /// </summary>
        public ScaleBar()
        {
            // Length of one degree of longitude at the equator: 6378137 * PI / 180 ≈ 111319.5 m.
            degreeDist = earthRadius * toRadians;
            isDesignMode = DesignerProperties.GetIsInDesignMode(this);
        }

        /// <summary>
        /// Gets or sets the earth radius used to compute distances.
        /// </summary>
        /// <value>Double value</value>
        /// <remarks>The default value is 6378137.</remarks>
        public double EarthRadius
        {
            get { return earthRadius; }
            set
            {
                earthRadius = value;
                // Keeps degreeDist in step with the radius; the bar itself is not redrawn until
                // the next refresh.
                degreeDist = earthRadius * toRadians;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            scaleBar = GetTemplateChild("ScaleBarBlock") as FrameworkElement;
            scaleBarText = GetTemplateChild("ScaleBarValue") as TextBlock;

            // Earlier refreshes ran without the template parts, so the bar is drawn again now that
            // they exist.
            RefreshScalebar();
        }


        #region dependency properties

        static ScaleBar()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScaleBar), new FrameworkPropertyMetadata(typeof(ScaleBar)));
        }


        private FrameworkElement scaleBar;
        private TextBlock scaleBarText;

        /// <summary>
        /// Gets or sets the text color.
        /// </summary>
        /// <value>The text color.</value>
        public Brush TextColor
        {
            get { return (Brush)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public static readonly DependencyProperty TextColorProperty =
           DependencyProperty.Register("TextColor", typeof(System.Windows.Media.Brush), typeof(ScaleBar), new PropertyMetadata(new SolidColorBrush(Colors.White)));


        /// <summary>
        /// Gets or sets  the primary fill color.
        /// </summary>
        /// <value>The fill color1.</value>
        public Brush FillColor1
        {
            get { return (Brush)GetValue(FillColor1Property); }
            set { SetValue(FillColor1Property, value); }
        }

        public static readonly DependencyProperty FillColor1Property =
            DependencyProperty.Register("FillColor1", typeof(System.Windows.Media.Brush), typeof(ScaleBar), new PropertyMetadata(new SolidColorBrush(Colors.White)));


        /// <summary>
        /// Gets or sets the secondary fill color.
        /// </summary>
        /// <value>The fill color2.</value>
        public Brush FillColor2
        {
            get { return (Brush)GetValue(FillColor2Property); }
            set { SetValue(FillColor2Property, value); }
        }

        public static readonly DependencyProperty FillColor2Property =
            DependencyProperty.Register("FillColor2", typeof(System.Windows.Media.Brush), typeof(ScaleBar), new PropertyMetadata(new SolidColorBrush(Colors.Black)));


        /// <summary>
        /// Gets or sets the display unit. Can be different from the map unit.
        /// </summary>
        /// <value>The display unit.</value>
        public ScaleBarUnit DisplayUnit
        {
            get { return (ScaleBarUnit)GetValue(DisplayUnitProperty); }
            set { SetValue(DisplayUnitProperty, value); }
        }

        public static readonly DependencyProperty DisplayUnitProperty =
            DependencyProperty.Register("DisplayUnit", typeof(ScaleBarUnit), typeof(ScaleBar), new PropertyMetadata(ScaleBarUnit.Kilometers, OnDisplayUnitPropertyChanged));

        private static void OnDisplayUnitPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ScaleBar scaleBar = d as ScaleBar;
            if (scaleBar != null)
                scaleBar.RefreshScalebar();
        }

        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(ScaleBar),
            new PropertyMetadata(OnMapPropertyChanged));

        private static void OnMapPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Map oldMap = e.OldValue as Map;
            Map newMap = e.NewValue as Map;
            ScaleBar scaleBar = d as ScaleBar;
            if (scaleBar != null)
            {
                if (oldMap != null)
                {
                    // The same handler is attached to both events, so both must be removed to stop
                    // the old map driving this control.
                    oldMap.ExtentChanged -= new EventHandler<ExtentEventArgs>(scaleBar.map_ExtentChanged);
                    oldMap.ExtentChanging -= new EventHandler<ExtentEventArgs>(scaleBar.map_ExtentChanged);
                }
                if (newMap != null)
                {
                    newMap.ExtentChanged += new EventHandler<ExtentEventArgs>(scaleBar.map_ExtentChanged);
                    // ExtentChanging keeps the bar updating during pan and zoom animations, not
                    // only when they end.
                    newMap.ExtentChanging += new EventHandler<ExtentEventArgs>(scaleBar.map_ExtentChanged);
                }
                scaleBar.RefreshScalebar();
            }
        }

        /// <summary>
        /// The underlying units for the map. This is required for dynamically scaling lines to represent distance in different units.
        /// </summary>
        /// <value>The map unit.</value>
        public ScaleBarUnit MapUnit { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ESRI.ArcGIS.Client.Map"/>.
        /// </summary>
        /// <value>The Map.</value>
        public Map Map
        {
            get { return GetValue(MapProperty) as Map; }
            set { SetValue(MapProperty, value); }
        }

        /// <summary>
        /// Gets or sets the target width of the scalebar.
        /// </summary>
        /// <value>The TargetWidth.</value>
        public double TargetWidth
        {
            get { return (double)GetValue(TargetWidthProperty); }
            set { SetValue(TargetWidthProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="ScaleBar.TargetWidthProperty"/>.
        /// </summary>
        /// <seealso cref="ScaleBar.TargetWidth"/>
        public static readonly DependencyProperty TargetWidthProperty =
            DependencyProperty.Register("TargetWidth", typeof(double), typeof(ScaleBar),
            new PropertyMetadata(150.0, OnTargetWidthPropertyChanged));

        private static void OnTargetWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ScaleBar).RefreshScalebar();
        }

        /// <summary>
        /// Gets or sets the height of the bar.
        /// </summary>
        /// <value>The height of the bar.</value>
        public double BarHeight
        {
            get { return (double)GetValue(BarHeightProperty); }
            set { SetValue(BarHeightProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="ScaleBar.BarHeightProperty"/>.
        /// </summary>
        /// <seealso cref="ScaleBar.BarHeight"/>
        public static readonly DependencyProperty BarHeightProperty =
            DependencyProperty.Register("BarHeight", typeof(double), typeof(ScaleBar),
            new PropertyMetadata(10.0));

        #endregion dependency properties


        void map_ExtentChanged(object sender, ExtentEventArgs args)
        {
            RefreshScalebar();
        }

        private void RefreshScalebar()
        {
            double width;

            // Resolution is NaN until the map has an extent; the designer then shows a placeholder
            // at TargetWidth, and at runtime the control collapses.
            if (this.Map == null || double.IsNaN(this.Map.Resolution))
            {
                if (isDesignMode)
                {
                    if (scaleBar != null)
                    {
                        width = TargetWidth;
                        scaleBar.SetValue(FrameworkElement.WidthProperty, width);
                    }
                    if (scaleBarText != null)
                    {
                        scaleBarText.Text = string.Format("{0}{1}", 0.0, UnitToString(DisplayUnit == ScaleBarUnit.Undefined ? MapUnit : DisplayUnit));
                    }
                    Visibility = Visibility.Visible;
                }
                else
                {
                    Visibility = Visibility.Collapsed;
                }
                return;
            }
            Visibility = Visibility.Visible;

            double resolution = this.Map.Resolution;

            // An Undefined DisplayUnit falls back to MapUnit.
            ScaleBarUnit selectedUnit = DisplayUnit == ScaleBarUnit.Undefined ? MapUnit : DisplayUnit;

            if (webMercSref.Equals(this.Map.SpatialReference))
            {
                var center = this.Map.Extent.GetCenter();
                // Keeps X within the web-mercator half-circumference so a map panned past the edge
                // still converts.
                center.X = Math.Min(Math.Max(center.X, -2.0037508342789E7), 2.0037508342789E7);
                // A point one pixel east of the centre, capped at the same edge. Its longitude
                // minus the centre's is the width of one pixel in degrees.
                var centerplusresolution =
                    merc.ToGeographic(new MapPoint(Math.Min(center.X + this.Map.Resolution, 2.0037508342789E+07), center.Y)) as
                    MapPoint;

                // Must come after the line above, which still needs the projected centre.
                center = merc.ToGeographic(center) as MapPoint;

                // Metres per pixel at the centre latitude; the 10000 / unit step turns metres into
                // the display unit, e.g. 10000 / Kilometers (10000000) = 0.001.
                resolution = getResolutionForGeographic(center, centerplusresolution.X - center.X);
                resolution = resolution * 10000.0 / (double)selectedUnit;
            }
            else if (MapUnit != ScaleBarUnit.Undefined && DisplayUnit != ScaleBarUnit.Undefined && selectedUnit != MapUnit)
            {
                if (MapUnit == ScaleBarUnit.DecimalDegrees)
                {
                    resolution = getResolutionForGeographic(this.Map.Extent.GetCenter(), resolution);
                    if (DisplayUnit != ScaleBarUnit.Undefined)
                        resolution = resolution * 10000.0 / (int)DisplayUnit;
                }
                else
                {
                    // Enum values share one length unit, so the ratio converts directly: 1 m/px *
                    // Meters (10000) / Feet (3048) ≈ 3.28 ft/px.
                    resolution = resolution * (int)MapUnit / (int)DisplayUnit;
                }
            }

            // Distance, in the selected unit, covered by TargetWidth pixels.
            double value = resolution * TargetWidth;

            double roundedValue = Math.Round(value);

            // Values under 0.5 round to 0, so decimal places are added until something non-zero
            // remains: 0.0042 gives 0.0, 0.0, then 0.004.
            int digits = 1;
            // this condition might occur when the screen target is wide such as a tv screen
            while (roundedValue == 0 && value != 0)
            {
                roundedValue = Math.Round(value * Math.Pow(10, digits)) / Math.Pow(10, digits);
                digits++;
            }

            if (scaleBar != null)
            {
                // Stretches or shrinks the bar to match the rounded label: 150 px for 12.6 km
                // gives 13 km over about 154.8 px.
                width = TargetWidth / value * roundedValue;
                scaleBar.SetValue(FrameworkElement.WidthProperty, width);
            }
            if (scaleBarText != null)
            {
                // Any space between the number and the unit comes only from UnitToString.
                scaleBarText.Text = string.Format("{0}{1}", roundedValue, UnitToString(selectedUnit));
            }


            ScaleValue = roundedValue;

        }

        private double getResolutionForGeographic(MapPoint center, double resolution)
        {
            double y = center.Y;
            // Past the poles the result is 0 rather than a cosine of an invalid latitude.
            if (Math.Abs(y) > 90) // asking for the resolution near the pole - expect weirder things to happen here but don't crash at least
                return 0;
            // One degree of longitude shrinks with the cosine of latitude: at 60° it is half the
            // equatorial length.
            return Math.Cos(y * toRadians) * resolution * degreeDist;  // aprox x meters in a degree of longitude at this point on the globe
        }

        private string UnitToString(ScaleBarUnit unit)
        {
            if (unit == ScaleBarUnit.Undefined)
                return string.Empty;
            // Puts a space before every capital in the resource string, which splits camel-case
            // words and separates the label from the number.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("([A-Z])");
            return regex.Replace(ESRI.ArcGIS.Client.Properties.Resources.ResourceManager.GetString("ScaleBarUnit_" + unit), " $1");
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes. (Inherited from <see cref="T:System.ComponentModel.INotifyPropertyChanged"/>.)
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion
    }
}
