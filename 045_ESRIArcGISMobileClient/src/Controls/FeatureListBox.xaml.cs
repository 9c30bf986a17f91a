using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Collections;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Collections.Specialized;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Controls;


namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    #region SimpleFeatureListBoxSortCriteria

    /// <summary>
    /// An <see cref="IFeatureListBoxSortCriteria"/> that uses either a comparer or 
    /// <see cref="SortDescription">SortDescriptions</see> to perform sorting.
    /// </summary>
    public class SimpleFeatureListBoxSortCriteria : IFeatureListBoxSortCriteria
    {
        string[] _propertyNames;
        IComparer _comparer;

        /// <summary>
        /// Public constructor using property names.
        /// </summary>
        /// <param name="propertyNames">The names of the properties of the <see cref="Feature"/>.</param>
        public SimpleFeatureListBoxSortCriteria(string[] propertyNames)
        {
            _propertyNames = propertyNames;
        }

        /// <summary>
        /// Public constructor using a comparer.
        /// </summary>
        /// <param name="comparer">The comparer used to sort the <see cref="Feature"/>.</param>
        public SimpleFeatureListBoxSortCriteria(IComparer comparer)
        {
            _comparer = comparer;
        }

        /// <summary>
        /// Gets <see cref="SortDescription">SortDescriptions</see> using the sort direction.
        /// </summary>
        /// <param name="direction">The <see cref="ListSortDirection"/> to use when sorting.</param>
        /// <returns>The <see cref="SortDescription"/> that describes how to sort the <see cref="Feature"/>.</returns>
        public IEnumerable<SortDescription> GetSortDescriptions(ListSortDirection direction)
        {
            // Each property name becomes one key in the given order, and all keys share the same
            // direction. With a comparer and no names, this returns an empty list.
            List<SortDescription> sortDescriptions = new List<SortDescription>();

            if (_propertyNames != null)
            {
                for (int i = 0; i < _propertyNames.Length; i++)
                {
                    sortDescriptions.Add(new SortDescription(_propertyNames[i], direction));
                }
            }

            return sortDescriptions;
        }

        /// <summary>
        /// Gets the <see cref="IComparer"/>. Returns null if using property names.
        /// </summary>
        /// <returns>Returns the comparer, if SimpleFeatureListBoxSortCriteria is created using a comparer.</returns>
        public IComparer Comparer
        {
            // This is null when the criteria were built from property names. A non-null comparer
            // takes precedence over the sort descriptions.
            get { return _comparer; }
        }
    }

    #endregion SimpleFeatureListBoxSortCriteria

    #region FeatureDistanceSorter

    /// <summary>
    /// Sorts features based on their distance from current map center.
    /// <para/>
    /// This is used when sorting by distance is selected in FeatureListBox.
    /// </summary>
    class FeatureDistanceSorter : System.Collections.IComparer
    {
        /// <summary>
        /// Get or sets the <see cref="FeatureListBox"/> owning this featuredistancecomparer.
        /// </summary>
        FeatureListBox FeatureListBox { get; set; }

        /// <summary>
        /// Default contructor taking FeatureListBox.
        /// </summary>
        /// <param name="featureListBox">The featurelistbox that this comparer is used in.</param>
        public FeatureDistanceSorter(FeatureListBox featureListBox)
        {
            FeatureListBox = featureListBox;
        }

        #region IComparer Members

        /// <summary>
        /// Orders the elements of the current FeatureList by their distance, calculated from map center.
        /// </summary>
        /// <param name="x">The first object to compare</param>
        /// <param name="y">The second object to compare</param>
        /// <returns>On of the comparison values.</returns>
        public int Compare(object x, object y)
        {
            // With no map there is no centre to measure from, so every pair counts as equal and
            // the view keeps its own order.
            if (MobileApplication.Current.Map == null)
                return 0;

            // The centre is read on every comparison, so a later re-sort uses wherever the map has
            // moved to since. An existing order is not updated when the map pans; it changes only
            // on the next re-sort.
            Coordinate currentMapCenter = MobileApplication.Current.Map.Extent.Center;

            // Infinity is the start value, so a null item or a feature without geometry sorts
            // after every measured feature when ascending. When the direction is descending, the
            // negation puts them first instead.
            double dX = double.PositiveInfinity;
            Feature featureX = (Feature)x;

            // Features with invalid geometry gets a distance of Infinity, which puts them last
            if (featureX != null && featureX.Geometry != null)
            {
                Coordinate featureXCenter = featureX.Geometry.Extent.Center;
                dX = featureXCenter.Distance(currentMapCenter);
            }

            double dY = double.PositiveInfinity;
            Feature featureY = (Feature)y;

            // Features with invalid geometry gets a distance of Infinity, which puts them last
            if (featureY != null && featureY.Geometry != null)
            {
                Coordinate featureYCenter = featureY.Geometry.Extent.Center;
                dY = featureYCenter.Distance(currentMapCenter);
            }

            // The direction is applied here, not by the view, because a CustomSort comparer is not
            // told the SortDirection. Without an owning list the order is always ascending.
            int direction = 1;
            if (this.FeatureListBox != null && this.FeatureListBox.SortDirection == System.ComponentModel.ListSortDirection.Descending)
                direction = -1;

            // Equal distances fall through to a DisplayName comparison, which gives ties a stable,
            // readable order. Two features that both lack geometry are both Infinity, so they
            // compare equal and are ordered by name. For example, distances 5 and 5 give "A"
            // before "B" when ascending.
            if (dX < dY)
                return (-1) * direction;
            else if (dX > dY)
                return direction;
            else
                return featureX.DisplayName.CompareTo(featureY.DisplayName) * direction;
        }
        #endregion
    }

    #endregion FeatureDistanceSorter
    
/// <summary>
    /// Interaction logic for FeatureListBox.xaml
    /// </summary>
    public partial class FeatureListBox : UserControl
    {
        #region Menu items

        /// <summary>
        /// Creates the default menu items for sorting and filtering features.
        /// </summary>
        /// <returns>The list of context menu items.</returns>
        public IList<object> GetDefaultMenuItems()
        {
            // Sort and filter are built as two submenus. The named items make it possible to find
            // them in the collection by name.
            List<object> list = new List<object>();

            MenuItem sortFeaturesItem = new MenuItem();
            sortFeaturesItem.Header = Properties.Resources.SortFeatures;
            sortFeaturesItem.Name = "SortFeaturesMenuItem";
            sortFeaturesItem.Items.Add(CreateSortByNameMenuItem());
            sortFeaturesItem.Items.Add(CreateSortByFeatureTypeMenuItem());
            sortFeaturesItem.Items.Add(CreateSortByEditStateMenuItem());
            sortFeaturesItem.Items.Add(CreateSortByDistanceMenuItem());
            sortFeaturesItem.Items.Add(new Separator());
            sortFeaturesItem.Items.Add(CreateSortAscendingMenuItem());
            sortFeaturesItem.Items.Add(CreateSortDescendingMenuItem());

            list.Add(sortFeaturesItem);

            MenuItem filterFeaturesItem = new MenuItem();
            filterFeaturesItem.Header = Properties.Resources.FilterFeatures;
            filterFeaturesItem.Name = "FilterFeaturesMenuItem";
            filterFeaturesItem.Items.Add(CreateFilterEditStateMenuItem());
            filterFeaturesItem.Items.Add(CreateFilterFeatureTypeMenuItem());
            filterFeaturesItem.Items.Add(CreateClearFilterMenuItem());

            list.Add(filterFeaturesItem);

            return list;
        }

        #endregion

        #region Public fields

        /// <summary>
        /// The UserControl's command
        /// </summary>
        public static readonly RoutedUICommand ShowFeatureContextMenuCommand = new RoutedUICommand("Show Feature Context Menu", "ShowFeatureContextMenuCommand", typeof(FeatureListBox));

        /// <summary>
        /// Identifies the <see cref="Label"/> dependency property.
        /// </summary>
        public static DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(FeatureListBox));

        /// <summary>
        /// Identifies the <see cref="SelectedFeature"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedFeatureProperty = DependencyProperty.Register("SelectedFeature", typeof(Feature), typeof(FeatureListBox), new UIPropertyMetadata((PropertyChangedCallback)null));
    
        /// <summary>
        /// Identifies the <see cref="Features"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FeaturesProperty = DependencyProperty.Register("Features", typeof(FeatureCollection<Feature>), typeof(FeatureListBox), new FrameworkPropertyMetadata(FeaturesChangedCallback));

        /// <summary>
        /// Identifies the <see cref="SortCriteria"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SortCriteriaProperty = DependencyProperty.Register("SortCriteria", typeof(IFeatureListBoxSortCriteria), typeof(FeatureListBox), new FrameworkPropertyMetadata(null, SortCriteriaChangedCallback));

        /// <summary>
        /// Identifies the <see cref="SortDirection"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SortDirectionProperty = DependencyProperty.Register("SortDirection", typeof(ListSortDirection), typeof(FeatureListBox), new FrameworkPropertyMetadata(ListSortDirection.Ascending, SortDirectionChangedCallback));

        /// <summary>
        /// Identifies the <see cref="AnimationsEnabled"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AnimationsEnabledProperty = DependencyProperty.Register("AnimationsEnabled", typeof(bool), typeof(FeatureListBox), new UIPropertyMetadata(true));

        /// <summary>
        /// Identifies the <see cref="FeatureTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FeatureTemplateProperty = DependencyProperty.Register("FeatureTemplate", typeof(DataTemplate), typeof(FeatureListBox), new UIPropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="NoFeaturesLabel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NoFeaturesLabelProperty = DependencyProperty.Register("NoFeaturesLabel", typeof(string), typeof(FeatureListBox), new UIPropertyMetadata(Properties.Resources.NoFeatures)); 
        #endregion
        
        #region Private fields

        ObservableCollection<object> _menuItems;
        ContextMenu _contextMenu;
        FeatureTypeFeatureListBoxFilter _featureTypeFilter;
        EditStateFeatureListBoxFilter _editStateFilter;

        /// <summary>
        /// The <see cref="UICommand"/> for sorting features by name.
        /// </summary>
        UICommand _sortByNameCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for sorting features by edit state.
        /// </summary>
        UICommand _sortByEditStateCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for sorting features by feature type.
        /// </summary>
        UICommand _sortByFeatureTypeCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for sorting features by distance from current map center.
        /// </summary>
        UICommand _sortByDistanceCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for sorting features in ascending order.
        /// </summary>
        UICommand _sortAscendingCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for sorting features in descending order.
        /// </summary>
        UICommand _sortDescendingCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for filtering features by edit state.
        /// </summary>
        UICommand _filterEditStateCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for filtering features by feature type.
        /// </summary>
        UICommand _filterFeatureTypeCommand;

        /// <summary>
        /// The <see cref="UICommand"/> for removing all feature list box filters and showing all original features again.
        /// </summary>
        UICommand _clearFilterCommand;

        /// <summary>
        /// The default <see cref="IFeatureListBoxSortCriteria"/> used when sorting features by name.
        /// </summary>
        SimpleFeatureListBoxSortCriteria _sortByDisplayNameCriteria;

        /// <summary>
        /// The default <see cref="IFeatureListBoxSortCriteria"/> used when sorting features by edit state.
        /// </summary>
        SimpleFeatureListBoxSortCriteria _sortByEditStateCriteria;

        /// <summary>
        /// The default <see cref="IFeatureListBoxSortCriteria"/> used when sorting features by feature type.
        /// </summary>
        SimpleFeatureListBoxSortCriteria _sortByFeatureTypeCriteria;

        /// <summary>
        /// The default <see cref="IFeatureListBoxSortCriteria"/> used when sorting features by distance from current map center.
        /// </summary>
        SimpleFeatureListBoxSortCriteria _sortByDistanceCriteria;

        /// <summary>
        /// Value converter used by menu items to determine if they are checked when sorting direction changes.
        /// </summary>
        EnumToBooleanConverter _enumToBoolConverter = new EnumToBooleanConverter();

        /// <summary>
        /// Value converter used by menu items to determine if they are checked when sorting criteria changes.
        /// </summary>
        ObjectReferenceEqualsToBooleanConverter _objectReferenceConverter = new ObjectReferenceEqualsToBooleanConverter();

        /// <summary>
        /// Collection of filters that are used to filter out features when shown.
        /// </summary>
        ObservableCollection<IFeatureListBoxFilter> _filters = new ObservableCollection<IFeatureListBoxFilter>();
        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of the FeatureListBox class.
        /// </summary>
        public FeatureListBox()
        {
            InitializeComponent();
            // Any add, remove or clear on Filters refreshes the view, so callers changing the
            // collection do not need to call RefreshFilters themselves.
            _filters.CollectionChanged += new NotifyCollectionChangedEventHandler(_filters_CollectionChanged);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the label of the list.
        /// </summary>
        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the selected feature.
        /// </summary>
        public Feature SelectedFeature
        {
            get { return (Feature)GetValue(SelectedFeatureProperty); }
            set { SetValue(SelectedFeatureProperty, value); }
        }

        /// <summary>
        /// Gets or sets the features shown in the list.
        /// </summary>
        public FeatureCollection<Feature> Features
        {
            get { return (FeatureCollection<Feature>)GetValue(FeaturesProperty); }
            set { SetValue(FeaturesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the criteria used to sort the features.
        /// </summary>
        public IFeatureListBoxSortCriteria SortCriteria
        {
            get { return (IFeatureListBoxSortCriteria)GetValue(SortCriteriaProperty); }
            set { SetValue(SortCriteriaProperty, value); }
        }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get { return (ListSortDirection)GetValue(SortDirectionProperty); }
            set { SetValue(SortDirectionProperty, value); }
        }

        /// <summary>
        /// Gets the filters applied to the features.
        /// </summary>
        public ObservableCollection<IFeatureListBoxFilter> Filters
        {
            get { return _filters; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether animations are enabled.
        /// </summary>
        public bool AnimationsEnabled
        {
            get { return (bool)GetValue(AnimationsEnabledProperty); }
            set { SetValue(AnimationsEnabledProperty, value); }
        }

        /// <summary>
        /// Gets the context menu items of the list.
        /// </summary>
        public ObservableCollection<object> MenuItems
        {
            get
            {
                // The menu items are built on first access only. Both the instance event and the
                // static event fire at that moment and never again, so handlers attached later do
                // not affect this list. Handlers can add items to the collection while it is still
                // empty.
                if (_menuItems == null)
                {
                    _menuItems = new ObservableCollection<object>();
                    OnCreatingMenuItems();
                    OnCreatingFeatureListBoxMenuItems();
                }
                return _menuItems;
            }
        }

        /// <summary>
        /// Gets or sets the template used to show a feature.
        /// </summary>
        public DataTemplate FeatureTemplate
        {
            get { return (DataTemplate)GetValue(FeatureTemplateProperty); }
            set { SetValue(FeatureTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the label shown when there are no features.
        /// </summary>
        public string NoFeaturesLabel
        {
            get { return (string)GetValue(NoFeaturesLabelProperty); }
            set { SetValue(NoFeaturesLabelProperty, value); }
        }

        /// <summary>
        /// Gets the command that sorts features by name.
        /// </summary>
        public IUICommand SortByNameCommand
        {
            get
            {
                if (_sortByNameCommand == null)
                    _sortByNameCommand = new UICommand(Properties.Resources.ByName, param => SortByNameCommandExecute());
                return _sortByNameCommand;
            }
        }

        /// <summary>
        /// Gets the command that sorts features by edit state.
        /// </summary>
        public IUICommand SortByEditStateCommand
        {
            get
            {
                if (_sortByEditStateCommand == null)
                    _sortByEditStateCommand = new UICommand(Properties.Resources.ByEditState, param => SortByEditStateCommandExecute());
                return _sortByEditStateCommand;
            }
        }

        /// <summary>
        /// Gets the command that sorts features by feature type.
        /// </summary>
        public IUICommand SortByFeatureTypeCommand
        {
            get
            {
                if (_sortByFeatureTypeCommand == null)
                    _sortByFeatureTypeCommand = new UICommand(Properties.Resources.ByFeatureType, param => SortByFeatureTypeCommandExecute());
                return _sortByFeatureTypeCommand;
            }
        }

        /// <summary>
        /// Gets the command that sorts features by distance from the map center.
        /// </summary>
        public IUICommand SortByDistanceCommand
        {
            get
            {
                if (_sortByDistanceCommand == null)
                    _sortByDistanceCommand = new UICommand(Properties.Resources.ByDistance, param => SortByDistanceCommandExecute());
                return _sortByDistanceCommand;
            }
        }

        /// <summary>
        /// Gets the command that sorts features in ascending order.
        /// </summary>
        public IUICommand SortAscendingCommand
        {
            get
            {
                if (_sortAscendingCommand == null)
                    _sortAscendingCommand = new UICommand(Properties.Resources.Ascending, param => SortAscendingCommandExecute());
                return _sortAscendingCommand;
            }
        }

        /// <summary>
        /// Gets the command that sorts features in descending order.
        /// </summary>
        public IUICommand SortDescendingCommand
        {
            get
            {
                if (_sortDescendingCommand == null)
                    _sortDescendingCommand = new UICommand(Properties.Resources.Descending, param => SortDescendingCommandExecute());
                return _sortDescendingCommand;
            }
        }

        /// <summary>
        /// Gets the command that filters features by edit state.
        /// </summary>
        public IUICommand FilterEditStateCommand
        {
            get
            {
                if (_filterEditStateCommand == null)
                    _filterEditStateCommand = new UICommand(Properties.Resources.ByEditState, param => FilterEditStateCommandExecute());
                return _filterEditStateCommand;
            }
        }

        /// <summary>
        /// Gets the command that filters features by feature type.
        /// </summary>
        public IUICommand FilterFeaturetypeCommand
        {
            get
            {
                if (_filterFeatureTypeCommand == null)
                    _filterFeatureTypeCommand = new UICommand(Properties.Resources.ByFeatureType, param => FilterFeaturetypeCommandExecute());
                return _filterFeatureTypeCommand;
            }
        }

        /// <summary>
        /// Gets the command that removes all filters.
        /// </summary>
        public IUICommand ClearFilterCommand
        {
            get
            {
                if (_clearFilterCommand == null)
                    _clearFilterCommand = new UICommand(Properties.Resources.ClearFilter, param => ClearFilterCommandExecute());
                return _clearFilterCommand;
            }
        }

        /// <summary>
        /// Each criteria object is created once and cached. The sort menu items mark themselves
        /// checked by reference equality with SortCriteria, so a fresh instance per call would
        /// never match.
        /// </summary>
        SimpleFeatureListBoxSortCriteria SortByDisplayNameCriteria
        {
            get
            {
                if (_sortByDisplayNameCriteria == null)
                    _sortByDisplayNameCriteria = new SimpleFeatureListBoxSortCriteria(new string[] { "DisplayName" });
                return _sortByDisplayNameCriteria;
            }
        }

        /// <summary>
        /// DisplayName is the secondary key, so features with the same edit state are listed by
        /// name.
        /// </summary>
        SimpleFeatureListBoxSortCriteria SortByEditStateCriteria
        {
            get
            {
                if (_sortByEditStateCriteria == null)
                    _sortByEditStateCriteria = new SimpleFeatureListBoxSortCriteria(new string[] { "EditState", "DisplayName" });
                return _sortByEditStateCriteria;
            }
        }

        /// <summary>
        /// This sorts on the nested path FeatureType.Name, then DisplayName for features of the
        /// same type.
        /// </summary>
        SimpleFeatureListBoxSortCriteria SortByFeatureTypeCriteria
        {
            get
            {
                if (_sortByFeatureTypeCriteria == null)
                    _sortByFeatureTypeCriteria = new SimpleFeatureListBoxSortCriteria(new string[] { "FeatureType.Name", "DisplayName" });
                return _sortByFeatureTypeCriteria;
            }
        }

        SimpleFeatureListBoxSortCriteria SortByDistanceCriteria
        {
            get
            {
                // The comparer holds this list so it can read SortDirection when it compares. One
                // instance is cached, which the reference-equality check on the menu items relies
                // on.
                if (_sortByDistanceCriteria == null)
                    _sortByDistanceCriteria = new SimpleFeatureListBoxSortCriteria(new FeatureDistanceSorter(this));
                return _sortByDistanceCriteria;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the menu items of this list are created.
        /// </summary>
        public event EventHandler CreatingMenuItems;

        /// <summary>
        /// Raised when the menu items of any feature list box are created.
        /// </summary>
        public static event EventHandler<CreatingFeatureListBoxMenuItemsEventArgs> CreatingFeatureListBoxMenuItems;

        private void OnCreatingMenuItems()
        {
            EventHandler handler = CreatingMenuItems;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void OnCreatingFeatureListBoxMenuItems()
        {
            EventHandler<CreatingFeatureListBoxMenuItemsEventArgs> handler = CreatingFeatureListBoxMenuItems;
            if (handler != null)
            {
                // The sender is null because the event is static. The list raising it is passed in
                // the event arguments instead.
                handler(null, new CreatingFeatureListBoxMenuItemsEventArgs(this));
            }
        }

        #endregion

        #region Event handlers (Private)

        private void UserControl_Initialized(object sender, EventArgs e)
        {
            // The criteria are set during initialization, before any Features arrive. This gives
            // the menu a checked default, and name sorting is applied whenever a collection is
            // bound.
            SortCriteria = SortByDisplayNameCriteria;
        }

        private void This_Loaded(object sender, RoutedEventArgs e)
        {
            if (FeatureTemplate == null)
            {
                // The built-in template showing DisplayName is used only when no template was
                // supplied by the time the control loads, so a template set by the caller is kept.
                FeatureTemplate = Resources["FeatureListBoxItemTemplate"] as DataTemplate;
            }
            EnsureSelection();
        }

        private void theControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Clearing the selection on unload means that when the control is loaded again,
            // EnsureSelection picks the first visible feature rather than holding on to an earlier
            // one.
            SelectedFeature = null;
        }

        private static void FeaturesChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            // Filtering is installed before sorting so that the sort and the first selection apply
            // to the view as it will be shown. Both operate on the default view of the new
            // collection, which is a different view object for each new collection.
            FeatureListBox control = (FeatureListBox)property;

            // Init filtering
            control.InitListFiltering();

            // Sort the list, as we get an unsorted list that needs to be sorted
            control.ApplySortSettings();

            // Assure selection
            control.EnsureSelection();
        }

        private static void SortCriteriaChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            FeatureListBox control = (FeatureListBox)property;
            control.ApplySortSettings();
        }
        
        private static void SortDirectionChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            FeatureListBox control = (FeatureListBox)property;
            control.ApplySortSettings();
        }

        #endregion

        #region Methods (Private)

        private void EnsureSelection()
        {
            // This uses the default view, so the first item is the first one after the current
            // sort and filter, not the first in the raw collection. An existing selection is never
            // replaced, and an empty or null collection leaves the selection as it is.
            var features = (ListCollectionView)CollectionViewSource.GetDefaultView(Features);
            if (features != null && features.Count > 0 && SelectedFeature == null)
            {
                SelectedFeature = (Feature)features.GetItemAt(0);
            }
        }

        private void ApplySortSettings()
        {
            var features = (ListCollectionView)CollectionViewSource.GetDefaultView(Features);
            if (features == null)
                return;

            // DeferRefresh batches the reset and the new settings into a single re-sort, so the
            // view never shows an unsorted pass between clearing and adding.
            using (features.DeferRefresh())
            {
                //reset sort settings
                features.CustomSort = null;
                features.SortDescriptions.Clear();

                //apply new sortsettings
                if (SortCriteria != null)
                {
                    if (SortCriteria.Comparer != null)
                    {
                        // A comparer does not receive the sort direction. The distance comparer
                        // reads SortDirection from its owning list itself. Re-assigning CustomSort
                        // here when only the direction changed is what makes the view sort again.
                        features.CustomSort = SortCriteria.Comparer;
                    }
                    else
                    {
                        var descriptions = SortCriteria.GetSortDescriptions(SortDirection);
                        if (descriptions != null)
                        {
                            foreach (var description in descriptions)
                            {
                                features.SortDescriptions.Add(description);
                            }
                        }
                    }
                }

                //if nothing to sort on then sort on displayname with current sortdirection
                if (features.CustomSort == null && features.SortDescriptions.Count < 1)
                {
                    features.SortDescriptions.Add(new SortDescription("DisplayName", SortDirection));
                }
            }

            //notify menuitems about changes in sortsettings
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion

        #region Menu item creation
        
        MenuItem CreateSortAscendingMenuItem()
        {
            // The converter parameter is the enum value as text, so the item is checked when
            // SortDirection matches that value.
            return CreateCommandMenuItem(SortAscendingCommand, "SortAscendingMenuItem", this, "SortDirection", MenuItem.IsCheckedProperty, _enumToBoolConverter, "Ascending");
        }

        private MenuItem CreateSortDescendingMenuItem()
        {
            return CreateCommandMenuItem(SortDescendingCommand, "SortDescendingMenuItem",this, "SortDirection", MenuItem.IsCheckedProperty, _enumToBoolConverter, "Descending");
        }

        private MenuItem CreateSortByNameMenuItem()
        {
            // The item is checked only while SortCriteria is this exact cached instance.
            return CreateCommandMenuItem(SortByNameCommand, "SortByDisplayNameMenuItem", this, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByDisplayNameCriteria);
        }

        private MenuItem CreateSortByFeatureTypeMenuItem()
        {
            return CreateCommandMenuItem(SortByFeatureTypeCommand, "SortByFeatureTypeMenuItem", this, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByFeatureTypeCriteria);
        }

        private MenuItem CreateSortByEditStateMenuItem()
        {
            return CreateCommandMenuItem(SortByEditStateCommand, "SortByEditStateMenuItem", this, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByEditStateCriteria);
        }

        private MenuItem CreateSortByDistanceMenuItem()
        {
            return CreateCommandMenuItem(SortByDistanceCommand, "SortByDistanceFromMapCenterMenuItem", this, "SortCriteria", MenuItem.IsCheckedProperty, _objectReferenceConverter, SortByDistanceCriteria);
        }

        private MenuItem CreateFilterEditStateMenuItem()
        {
            return Utility.CreateCommandMenuItem(FilterEditStateCommand, "FilterByEditStateMenuItem");
        }

        private MenuItem CreateFilterFeatureTypeMenuItem()
        {
            return Utility.CreateCommandMenuItem(FilterFeaturetypeCommand, "FilterByFeatureTypeMenuItem");
        }

        private MenuItem CreateClearFilterMenuItem()
        {
            return Utility.CreateCommandMenuItem(ClearFilterCommand, "ClearFilterMenuItem");
        }

        private static MenuItem CreateCommandMenuItem(IUICommand command, string name, object source, string sourcePropName, DependencyProperty targetProperty)
        {
            return CreateCommandMenuItem(command, name, source, sourcePropName, targetProperty, null, null);
        }

        private static MenuItem CreateCommandMenuItem(IUICommand command, string name, object source, string sourcePropName, DependencyProperty targetProperty, IValueConverter converter, object converterParameter)
        {
            MenuItem menuItem = Utility.CreateCommandMenuItem(command, name);

            // The binding is one-way, so the checked state only reflects the current settings.
            // Changing them goes through the command.
            Utility.AddBinding(menuItem, BindingMode.OneWay, source, sourcePropName, targetProperty, converter, converterParameter);

            return menuItem;
        }
        #endregion

        #region Command Handler methods

        private void ShowFeatureContextMenuCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The context menu is created once and reused, so the menu items and their bindings
            // are built a single time. Only the placement target changes from one call to the
            // next.
            if (_contextMenu == null)
            {
                _contextMenu = new ContextMenu();
                _contextMenu.ItemsSource = MenuItems;
                _contextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                // StaysOpen keeps the menu open until it is dismissed explicitly, rather than
                // closing as soon as it loses mouse capture.
                _contextMenu.StaysOpen = true;
            }

            _contextMenu.PlacementTarget = e.OriginalSource as UIElement;
            _contextMenu.IsOpen = true;
        }

        #endregion

        #region Command Methods

        void SortByNameCommandExecute()
        {
            SortCriteria = SortByDisplayNameCriteria;
        }

        void SortByEditStateCommandExecute()
        {
            SortCriteria = SortByEditStateCriteria;
        }

        void SortByFeatureTypeCommandExecute()
        {
            SortCriteria = SortByFeatureTypeCriteria;
        }

        void SortByDistanceCommandExecute()
        {
            SortCriteria = SortByDistanceCriteria;
        }

        void SortAscendingCommandExecute()
        {
            SortDirection = ListSortDirection.Ascending;
        }

        void SortDescendingCommandExecute()
        {
            SortDirection = ListSortDirection.Descending;
        }
        #endregion
        #region Filtering
        bool FilterFeature(object item)
        {
            // The view holds only Features, so the cast always succeeds. A feature is shown only
            // if every non-null filter accepts it. With no filters at all, everything is shown.
            Feature feature = (Feature)item;

            foreach (var filter in Filters)
            {
                if (filter != null)
                {
                    if (!filter.CanShow(feature))
                        return false;
                }
            }

            return true;
        }

        private void InitListFiltering()
        {
            var features = (ListCollectionView)CollectionViewSource.GetDefaultView(Features);
            if (features == null)
                return;

            // The predicate reads the live Filters collection, so it only needs to be installed
            // once per view. Changes to the filters take effect when the view is refreshed.
            features.Filter = FilterFeature;
        }

        /// <summary>
        /// Forces the refresh for the FeatureListBox, making sure all features are filtered 
        /// according to current filter settings. If no filters are applied, all features
        /// will be shown.
        /// </summary>
        public void RefreshFilters()
        {
            var features = (ListCollectionView)CollectionViewSource.GetDefaultView(Features);
            if (features == null)
                return;

            features.Refresh();
        }

        void _filters_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshFilters();
        }


        #endregion
        #region Command Methods
        void FilterEditStateCommandExecute()
        {
            var FilterByEditStateWindow = new FilterEditStateWindow();
            FilterByEditStateWindow.Owner = Application.Current.MainWindow;
            FilterByEditStateWindow.InitFromFilter(_editStateFilter);
            var result = FilterByEditStateWindow.ShowDialog();
            // A cancelled or closed dialog returns false or null, and in both cases the current
            // filter stays unchanged.
            if (result != true)
                return;

            var list = FilterByEditStateWindow.GetSelectedEditStates();

            // Choosing no edit states removes the filter altogether instead of keeping an empty
            // one, so all features are shown again. The filter object itself is kept so the dialog
            // can be initialised from it next time.
            if (list.Count < 1)
            {
                Filters.Remove(_editStateFilter);
                return;
            }

            if (_editStateFilter == null)
            {
                _editStateFilter = new EditStateFeatureListBoxFilter();
            }

            // The same filter instance is reused and refilled, so the Filters collection never
            // holds two edit state filters.
            _editStateFilter.EditStates.Clear();

            foreach (EditState editState in list)
            {
                _editStateFilter.EditStates.Add(editState);
            }

            // Adding the filter triggers a refresh through CollectionChanged. Changing the
            // contents of a filter that is already in the collection raises no event, so the view
            // has to be refreshed explicitly.
            if (!Filters.Contains(_editStateFilter))
            {
                Filters.Add(_editStateFilter);
            }
            else
            {
                RefreshFilters();
            }
        }

        void FilterFeaturetypeCommandExecute()
        {
            var FilterByFeatureTypeWindow = new FilterFeatureTypeWindow();
            FilterByFeatureTypeWindow.Owner = Application.Current.MainWindow;
            // The dialog offers the feature types taken from the whole bound collection, not just
            // the ones that survive the current filters.
            FilterByFeatureTypeWindow.AddFeatureTypes(Features);
            FilterByFeatureTypeWindow.InitFromFilter(_featureTypeFilter);

            var result = FilterByFeatureTypeWindow.ShowDialog();
            if (result != true)
                return;

            var list = FilterByFeatureTypeWindow.GetSelectedFeatureTypes();

            // An empty selection removes the type filter, in the same way as for edit states.
            if (list.Count < 1)
            {
                Filters.Remove(_featureTypeFilter);
                return;
            }

            if (_featureTypeFilter == null)
            {
                _featureTypeFilter = new FeatureTypeFeatureListBoxFilter();
            }

            _featureTypeFilter.FeatureTypes.Clear();

            foreach (FeatureType featureType in list)
            {
                _featureTypeFilter.FeatureTypes.Add(featureType);
            }

            // A new filter refreshes the view through CollectionChanged. An existing filter whose
            // types were changed needs an explicit refresh.
            if (!Filters.Contains(_featureTypeFilter))
            {
                Filters.Add(_featureTypeFilter);
            }
            else
            {
                RefreshFilters();
            }
        }

        void ClearFilterCommandExecute()
        {
            // Clear raises a reset notification, which refreshes the view once. The cached filter
            // objects survive, so the dialogs can reopen with their last choices.
            Filters.Clear();
        }
        #endregion
    }
}
