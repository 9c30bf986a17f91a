// Written from its callers.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The go-to-map window: a button for each of the workbook's maps (its picture and title); a click goes to
    /// that map and closes the window.
    /// </summary>
    public class MapArrangementView : Window
    {
        private readonly MapArrangementViewModel _viewModel;

        public MapArrangementView(MapArrangementViewModel viewModel)
        {
            DataContext = viewModel;
            _viewModel = viewModel;
            Width = 480;
            Height = 360;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Each button keeps its map's id in Tag, which the click handler reads back.
            var button = new FrameworkElementFactory(typeof(Button));
            button.SetBinding(FrameworkElement.TagProperty, new Binding("Id"));
            button.SetBinding(FrameworkElement.ToolTipProperty, new Binding("Title"));
            button.SetValue(FrameworkElement.MarginProperty, new Thickness(4));
            // One handler serves every generated button.
            button.AddHandler(Button.ClickEvent, new RoutedEventHandler(ButtonGotoMap_Click));
            var content = new FrameworkElementFactory(typeof(StackPanel));
            var image = new FrameworkElementFactory(typeof(Image));
            image.SetBinding(Image.SourceProperty, new Binding("ImageSource"));
            // Pictures are shown 120 units wide, whatever their source size.
            image.SetValue(FrameworkElement.WidthProperty, 120.0);
            var title = new FrameworkElementFactory(typeof(TextBlock));
            title.SetBinding(TextBlock.TextProperty, new Binding("Title"));
            content.AppendChild(image);
            content.AppendChild(title);
            button.AppendChild(content);

            // The wrap panel fills a row before starting the next; the scroll viewer reaches rows
            // below the window.
            var panel = new FrameworkElementFactory(typeof(WrapPanel));
            var maps = new ItemsControl
            {
                ItemTemplate = new DataTemplate { VisualTree = button },
                ItemsPanel = new ItemsPanelTemplate(panel)
            };
            maps.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("MapWindows"));
            Content = new ScrollViewer { Content = maps };
        }

        private void ButtonGotoMap_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // A click on anything but a bound button is ignored, and the window stays open.
            if (button != null && button.Tag != null)
            {
                _viewModel.GotoMap(button.Tag.ToString());
                // The window closes only after the map has been brought into view.
                Close();
            }
        }
    }
}
