// Written from its callers: the dialog in which the user checks the layers to show.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Lists <see cref="MapLayers"/> under <see cref="Heading"/> with a check box each; OK closes
    /// with a true dialog result and leaves the items' checks as the user set them.
    /// </summary>
    public class LayerVisibilityWindow : Window
    {
        /// <summary>
        /// The item list is bound to this same instance, so items the caller adds through MapLayers
        /// appear at once; being readonly, the binding never points at a stale collection.
        /// </summary>
        private readonly ObservableCollection<CheckableItem<object>> _mapLayers = new ObservableCollection<CheckableItem<object>>();
        private readonly TextBlock _heading = new TextBlock();

        public LayerVisibilityWindow()
        {
            // Built in code: a heading, a scrolling list of check boxes and OK and Cancel buttons,
            // sized to fit and centred on the owner.
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            ItemsControl list = new ItemsControl();
            list.ItemsSource = _mapLayers;
            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox));
            // Two-way, so each click writes straight to the item's IsChecked, not on OK; the
            // dialog result is what tells the caller whether to use the checks.
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Mode = BindingMode.TwoWay });
            // Each check box shows the wrapped layer object itself as its content.
            checkBox.SetBinding(ContentControl.ContentProperty, new Binding("Item"));
            list.ItemTemplate = new DataTemplate() { VisualTree = checkBox };

            Button okButton = new Button() { Content = Properties.Resources.OK, IsDefault = true, MinWidth = 75 };
            // Setting DialogResult closes a window opened with ShowDialog and returns true;
            // Cancel, being IsCancel, closes with false.
            okButton.Click += (sender, e) => DialogResult = true;
            Button cancelButton = new Button() { Content = Properties.Resources.Cancel, IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel() { Margin = new Thickness(8) };
            panel.Children.Add(_heading);
            // The cap of 400 keeps SizeToContent from growing the window with a long list; the
            // scroll bar appears only when needed.
            panel.Children.Add(new ScrollViewer() { Content = list, MaxHeight = 400, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            panel.Children.Add(buttons);
            Content = panel;
        }

        public string Heading
        {
            get { return _heading.Text; }
            set
            {
                // The heading also becomes the window title, so both always match.
                _heading.Text = value;
                Title = value;
            }
        }

        /// <summary>
        /// Only a getter: the collection is fixed for the window's life and is filled or read
        /// through this property.
        /// </summary>
        public ObservableCollection<CheckableItem<object>> MapLayers
        {
            get { return _mapLayers; }
        }
    }
}
