// Written from its callers: the dialog that sets how much the dimming layer darkens the map.
using System.Drawing;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// A slider over the opacity (0 to 255) of the colour of <see cref="Layer"/>; moving it changes
    /// the layer at once.
    /// </summary>
    public class LayerTransparencyWindow : Window
    {
        private readonly Slider _slider = new Slider() { Minimum = 0, Maximum = 255, Width = 240 };
        private SingleColorMapLayer _layer;

        public LayerTransparencyWindow()
        {
            Title = Properties.Resources.DimBaseMap;
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            _slider.ValueChanged += Slider_ValueChanged;
            Button closeButton = new Button() { Content = Properties.Resources.OK, IsDefault = true, IsCancel = true, MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right };
            closeButton.Click += (sender, e) => Close();

            StackPanel panel = new StackPanel() { Margin = new Thickness(8) };
            panel.Children.Add(_slider);
            panel.Children.Add(closeButton);
            Content = panel;
        }

        public SingleColorMapLayer Layer
        {
            get { return _layer; }
            set
            {
                _layer = value;
                if (_layer != null)
                    _slider.Value = _layer.Color.A;
            }
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (_layer == null)
                return;
            _layer.Color = Color.FromArgb((int)e.NewValue, _layer.Color);
            if (_layer.Map != null)
            {
                _layer.Map.DisableDrawing();
                _layer.Map.EnableDrawing();
            }
        }
    }
}
