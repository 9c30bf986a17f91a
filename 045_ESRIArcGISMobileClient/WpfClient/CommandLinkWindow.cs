/*
 * Builds a choice dialog whose buttons are generated from the Items collection. Every change to
 * that collection rebuilds the whole link panel, and each button carries its item in its Tag. A
 * click copies that item into Result and then sets DialogResult, which closes the window. Callers
 * fill Message and Items, then call ShowDialog and read Result after it returns.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Dialog asking the user to choose one of several command links (title and note each).
    /// ShowDialog returns once a link is chosen or the window is closed; Result is the chosen
    /// item, null when none was chosen.
    /// </summary>
    public class CommandLinkWindow : Window
    {
        /// <summary>
        /// Any add, remove, replace or clear on this collection rebuilds every button through the
        /// handler hooked in the constructor.
        /// </summary>
        private readonly ObservableCollection<CommandLinkWindowItem> _items = new ObservableCollection<CommandLinkWindowItem>();
        private readonly TextBlock _messageTextBlock = new TextBlock() { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8) };
        private readonly StackPanel _linksPanel = new StackPanel();

        public CommandLinkWindow()
        {
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            // The window fits its message and buttons and cannot be resized; MinWidth on the panel
            // keeps it at least 300 wide when the text is short.
            SizeToContent = SizeToContent.WidthAndHeight;
            StackPanel panel = new StackPanel() { Margin = new Thickness(8), MinWidth = 300 };
            panel.Children.Add(_messageTextBlock);
            panel.Children.Add(_linksPanel);
            Content = panel;
            // The handler is hooked while the collection is still empty, so every item added later
            // gets a button. Adding three items rebuilds three times and ends with three buttons.
            _items.CollectionChanged += (sender, e) => BuildLinks();
        }

        public string Message
        {
            get { return _messageTextBlock.Text; }
            set { _messageTextBlock.Text = value; }
        }

        public ObservableCollection<CommandLinkWindowItem> Items
        {
            get { return _items; }
        }

        public CommandLinkWindowItem Result { get; private set; }

        private void BuildLinks()
        {
            // Old buttons are removed before rebuilding so that the panel never holds duplicates.
            _linksPanel.Children.Clear();
            foreach (CommandLinkWindowItem item in _items)
            {
                StackPanel content = new StackPanel();
                content.Children.Add(new TextBlock() { Text = item.Title, FontWeight = FontWeights.Bold });
                // A null or empty note leaves the button with the bold title only.
                if (!string.IsNullOrEmpty(item.Note))
                    content.Children.Add(new TextBlock() { Text = item.Note, TextWrapping = TextWrapping.Wrap });
                // The item rides in Tag, so the click handler finds it without an index lookup.
                Button button = new Button() { Content = content, Tag = item, Margin = new Thickness(0, 2, 0, 2), HorizontalContentAlignment = HorizontalAlignment.Left };
                button.Click += Link_Click;
                _linksPanel.Children.Add(button);
            }
        }

        private void Link_Click(object sender, RoutedEventArgs e)
        {
            // Result is set before DialogResult so that it is already filled when ShowDialog
            // returns.
            Result = (CommandLinkWindowItem)((Button)sender).Tag;
            // Setting DialogResult closes the window and makes ShowDialog return true; in WPF this
            // is only allowed on a window opened with ShowDialog.
            DialogResult = true;
        }
    }
}
