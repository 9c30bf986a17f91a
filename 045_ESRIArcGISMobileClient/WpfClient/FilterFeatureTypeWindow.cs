// Written from its callers: the dialog in which the user checks the feature types a list shows.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Lists the feature types of a set of features, each with a check box; OK closes with a true
    /// dialog result and <see cref="GetSelectedFeatureTypes"/> gives the checked ones.
    /// </summary>
    public class FilterFeatureTypeWindow : Window
    {
        private readonly ObservableCollection<CheckableItem<FeatureType>> _featureTypes = new ObservableCollection<CheckableItem<FeatureType>>();

        public FilterFeatureTypeWindow()
        {
            Title = Properties.Resources.ByFeatureType;
            WindowStyle = WindowStyle.ToolWindow;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            ItemsControl list = new ItemsControl();
            list.ItemsSource = _featureTypes;
            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox));
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Mode = BindingMode.TwoWay });
            checkBox.SetBinding(ContentControl.ContentProperty, new Binding("Item.Name"));
            list.ItemTemplate = new DataTemplate() { VisualTree = checkBox };

            Button okButton = new Button() { Content = Properties.Resources.OK, IsDefault = true, MinWidth = 75 };
            okButton.Click += (sender, e) => DialogResult = true;
            Button cancelButton = new Button() { Content = Properties.Resources.Cancel, IsCancel = true, MinWidth = 75 };
            StackPanel buttons = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(okButton);
            buttons.Children.Add(cancelButton);

            StackPanel panel = new StackPanel() { Margin = new Thickness(8) };
            panel.Children.Add(new ScrollViewer() { Content = list, MaxHeight = 400, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            panel.Children.Add(buttons);
            Content = panel;
        }

        /// <summary>
        /// Offers the feature types of the features, each once.
        /// </summary>
        public void AddFeatureTypes(IEnumerable<Feature> features)
        {
            if (features == null)
                return;
            foreach (Feature feature in features)
            {
                if (feature.FeatureType == null || Contains(feature.FeatureType))
                    continue;
                _featureTypes.Add(new CheckableItem<FeatureType>(feature.FeatureType, false));
            }
        }

        /// <summary>
        /// Checks the types the filter shows; without a filter (or an empty one) all are checked.
        /// </summary>
        internal void InitFromFilter(FeatureTypeFeatureListBoxFilter filter)
        {
            foreach (CheckableItem<FeatureType> item in _featureTypes)
                item.IsChecked = filter == null || filter.FeatureTypes.Count < 1 || filter.FeatureTypes.Contains(item.Item);
        }

        public IList<FeatureType> GetSelectedFeatureTypes()
        {
            List<FeatureType> selected = new List<FeatureType>();
            foreach (CheckableItem<FeatureType> item in _featureTypes)
            {
                if (item.IsChecked)
                    selected.Add(item.Item);
            }
            return selected;
        }

        private bool Contains(FeatureType featureType)
        {
            foreach (CheckableItem<FeatureType> item in _featureTypes)
            {
                if (item.Item == featureType)
                    return true;
            }
            return false;
        }
    }
}
