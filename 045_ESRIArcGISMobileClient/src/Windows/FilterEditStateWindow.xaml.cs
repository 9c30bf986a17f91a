/*
 * A dialog for choosing edit states. Each enum value except Unknown (and any with integer value
 * -1) becomes a checkable item in EditStates. A "CheckedEditStates" view source resource shows
 * only the checked items through FilterCheckedEditStates. The view does not re-filter by itself,
 * so every path that changes IsChecked ends by calling RefreshCheckedEditStatesView.
 * InitFromFilter presets the checks from an existing filter, and GetSelectedEditStates reads them
 * back once the dialog closes.
 */
using System.Windows;

namespace ESRI.ArcGIS.Mobile.Client.Windows
{
    /// <summary>
    /// Interaction logic for FilterEditStateWindow.xaml
    /// </summary>
    public partial class FilterEditStateWindow : Window
    {
        #region member variables
        private System.Collections.ObjectModel.ObservableCollection<CheckableItem<FeatureCaching.EditState>> _states = new System.Collections.ObjectModel.ObservableCollection<CheckableItem<FeatureCaching.EditState>>();
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FilterEditStateWindow"/> class.
        /// </summary>
        public FilterEditStateWindow()
        {
            InitializeComponent();

            // add all edit states except for Unknown
            foreach (FeatureCaching.EditState editState in System.Enum.GetValues(typeof(FeatureCaching.EditState)))
            {
                // Enum.GetValues yields each defined value. Any whose integer value is -1 is
                // skipped, as is Unknown.
                if ((int)editState != -1 && editState != FeatureCaching.EditState.Unknown)
                {
                    _states.Add(new CheckableItem<FeatureCaching.EditState>(editState));
                }
            }

            // Runs the view filter once over the new items, none of which has been checked yet
            // here.
            RefreshCheckedEditStatesView();
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the edit states to choose from.
        /// </summary>
        /// <value>The edit states to choose from.</value>
        public System.Collections.ObjectModel.ObservableCollection<CheckableItem<FeatureCaching.EditState>> EditStates { get { return _states; } }
        #endregion

        #region public and internal operations
        internal void InitFromFilter(Controls.EditStateFeatureListBoxFilter filter)
        {
            foreach (CheckableItem<FeatureCaching.EditState> item in _states)
            {
                // A null filter checks every item; otherwise an item is checked only if the
                // filter's EditStates contains it.
                if (filter == null || filter.EditStates.Contains(item.Item))
                {
                    item.IsChecked = true;
                }
                else
                {
                    item.IsChecked = false;
                }
            }

            RefreshCheckedEditStatesView();
        }

        internal System.Collections.Generic.List<FeatureCaching.EditState> GetSelectedEditStates()
        {
            // The result follows the order of _states and is empty when nothing is checked.
            System.Collections.Generic.List<FeatureCaching.EditState> list = new System.Collections.Generic.List<FeatureCaching.EditState>();
            foreach (CheckableItem<FeatureCaching.EditState> item in _states)
            {
                if(item.IsChecked)
                {
                    list.Add(item.Item);
                }
            }
            return list;
        }
        #endregion

        #region private operations
        private void This_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Lets the borderless-style dialog be dragged with the left mouse button.
            this.DragMove();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog
            // return true.
            this.DialogResult = true;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the item it stands for; clicking it flips that item's
            // check.
            CheckableItem<FeatureCaching.EditState> item = (CheckableItem<FeatureCaching.EditState>)((System.Windows.Controls.Button)sender).DataContext;
            item.IsChecked = !item.IsChecked;
            RefreshCheckedEditStatesView();
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Marks the routed event handled so it stops bubbling to parent elements, then
            // re-filters the checked view.
            e.Handled = true;
            RefreshCheckedEditStatesView();
        }

        private void SelectAllButton_Click(object sender, RoutedEventArgs e)
        {
            // check all items
            foreach (CheckableItem<FeatureCaching.EditState> item in _states)
            {
                item.IsChecked = true;
            }
            RefreshCheckedEditStatesView();
        }

        private void UnselectAllButton_Click(object sender, RoutedEventArgs e)
        {
            // uncheck all items
            foreach (CheckableItem<FeatureCaching.EditState> item in _states)
            {
                item.IsChecked = false;
            }
            RefreshCheckedEditStatesView();
        }

        private void RefreshCheckedEditStatesView()
        {
            // FindResource throws if the resource is missing. Refresh re-runs
            // FilterCheckedEditStates for every item.
            System.Windows.Data.CollectionViewSource viewSource = (System.Windows.Data.CollectionViewSource)this.FindResource("CheckedEditStates");
            viewSource.View.Refresh();
        }

        private void FilterCheckedEditStates(object sender, System.Windows.Data.FilterEventArgs e)
        {
            // accept only checked items
            CheckableItem<FeatureCaching.EditState> item = (CheckableItem<FeatureCaching.EditState>)e.Item;
            // Filter handler for the view source: an item is shown only while it is checked.
            if (item.IsChecked)
            {
                e.Accepted = true;
            }
            else
            {
                e.Accepted = false;
            }
        }
        #endregion
    }
}
