// Written from its callers: the notice the user confirms before the first route.
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Shows the routing disclaimer; Accept closes with a true dialog result, Cancel with false.
    /// </summary>
    public class RoutingDisclaimerWindow : Window
    {
        public RoutingDisclaimerWindow()
        {
            Title = Properties.Resources.RoutingCaption;
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            Button acceptButton = new Button() { Content = Properties.Resources.Accept, IsDefault = true, MinWidth = 75 };
            acceptButton.Click += (sender, e) => DialogResult = true;
            Button cancelButton = new Button() { Content = Properties.Resources.Cancel, IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(acceptButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel() { Margin = new Thickness(8), MaxWidth = 480 };
            panel.Children.Add(new TextBlock() { Text = Properties.Resources.RoutingDisclaimer, TextWrapping = TextWrapping.Wrap });
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
