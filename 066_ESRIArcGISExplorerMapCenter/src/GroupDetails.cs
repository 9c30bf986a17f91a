using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Shows the title, snippet and description of the item in its DataContext.
    /// </summary>
    public class GroupDetails : UserControl
    {
        public GroupDetails()
        {
            StackPanel panel = new StackPanel() { Margin = new Thickness(4) };
            panel.Children.Add(Bound("Title", FontWeights.Bold));
            panel.Children.Add(Bound("Snippet", FontWeights.Normal));
            panel.Children.Add(Bound("Description", FontWeights.Normal));
            Content = new ScrollViewer() { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        private static TextBlock Bound(string path, FontWeight weight)
        {
            TextBlock text = new TextBlock() { TextWrapping = TextWrapping.Wrap, FontWeight = weight, Margin = new Thickness(0, 0, 0, 4) };
            text.SetBinding(TextBlock.TextProperty, new Binding(path));
            return text;
        }
    }
}
