/*
 * A WPF user control that draws a route stop marker. It exposes a fill brush, an icon and a text
 * as dependency properties, so the XAML and callers can bind or set them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    public partial class StopSymbol : UserControl
    {
        public StopSymbol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered without metadata, so each of the three properties defaults to null and has no
        /// change callback.
        /// </summary>
        public static readonly DependencyProperty FillBrushProperty =
           DependencyProperty.Register("FillBrush", typeof(Brush), typeof(StopSymbol));
        public Brush FillBrush
        {
            get { return (Brush)GetValue(FillBrushProperty); }
            set { SetValue(FillBrushProperty, value); }
        }

        public static readonly DependencyProperty IconProperty =
         DependencyProperty.Register("Icon", typeof(ImageSource), typeof(StopSymbol));
        public ImageSource Icon
        {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public static readonly DependencyProperty TextProperty =
          DependencyProperty.Register("Text", typeof(string), typeof(StopSymbol));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

    }
}
