using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// Shows the Title of its DataContext as a heading.
    /// </summary>
    public class InPlaceEditControl : UserControl
    {
        public InPlaceEditControl()
        {
            TextBlock text = new TextBlock() { FontSize = 16, FontWeight = FontWeights.Bold, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(4) };
            text.SetBinding(TextBlock.TextProperty, new Binding("Title"));
            Content = text;
        }
    }
}
