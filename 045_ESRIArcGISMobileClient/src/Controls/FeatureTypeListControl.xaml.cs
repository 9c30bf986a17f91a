/*
 * Turns the layers in FeatureSourceInfos into a flat list of FeatureTypeViewModel entries and
 * raises FeatureTypeClick when an entry's button is clicked. Each layer gets one entry per usable
 * feature type, plus a summary entry when it has more than one. The CollectionChanged handler
 * mirrors every change of FeatureSourceInfos into _viewModels through AddViewModels and
 * RemoveViewModels. CollectionViewSource_Filter decides which entries show, combining the layer
 * filter in _visibleLayers with ShowFeatureSources and GroupByLayer. The filter commands and both
 * dependency properties only re-run that filter by refreshing the ViewModelsSource view; they
 * rebuild no entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Collections.Specialized;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Interaction logic for FeatureTypeListControl.xaml
    /// </summary>
    public partial class FeatureTypeListControl : UserControl
    {
        #region DependencyProperties

        /// <summary>
        /// A change only refreshes the filtered view and adds or removes no view models; summary
        /// entries pass the filter only when this and GroupByLayer are both true.
        /// </summary>
        public static readonly DependencyProperty ShowFeatureSourcesProperty = DependencyProperty.Register("ShowFeatureSources", typeof(bool), typeof(FeatureTypeListControl), new FrameworkPropertyMetadata(false, ShowFeatureSourcesPropertyChanged));
        /// <summary>
        /// Besides refreshing the view, a change also scrolls both list boxes back to the top.
        /// </summary>
        public static readonly DependencyProperty GroupByLayerProperty = DependencyProperty.Register("GroupByLayer", typeof(bool), typeof(FeatureTypeListControl), new FrameworkPropertyMetadata(false, GroupByLayerPropertyChanged));

        #endregion

        #region Private Data

        /// <summary>
        /// Source list; callers edit it through FeatureSourceInfos, and the handler hooked in the
        /// constructor copies each change into _viewModels.
        /// </summary>
        private ObservableCollection<FeatureSourceInfo> _featureSourceInfos = new ObservableCollection<FeatureSourceInfo>();
        /// <summary>
        /// Derived list that should change only through AddViewModels, RemoveViewModels or the
        /// Reset branch, so that it keeps matching _featureSourceInfos.
        /// </summary>
        private ObservableCollection<FeatureTypeViewModel> _viewModels = new ObservableCollection<FeatureTypeViewModel>();

        /// <summary>
        /// Null means no filter, so every layer passes; any list, even an empty one, limits the
        /// view to its members, so an empty list hides everything.
        /// </summary>
        private List<FeatureSourceInfo> _visibleLayers;

        /// <summary>
        /// Both commands are created lazily by their property getters and then reused.
        /// </summary>
        private UICommand _filterLayersCommand;
        private UICommand _clearFilterCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FeatureTypeListControl class.
        /// </summary>
        public FeatureTypeListControl()
        {
            InitializeComponent();
            // Hooked once here, so every later edit of FeatureSourceInfos reaches the view models
            // without callers touching them.
            _featureSourceInfos.CollectionChanged += new NotifyCollectionChangedEventHandler(FeatureSourceInfos_CollectionChanged);
        }

        #endregion

        #region Public Properties

        public ObservableCollection<FeatureSourceInfo> FeatureSourceInfos
        {
            get { return _featureSourceInfos; }
        }

        public ReadOnlyObservableCollection<FeatureTypeViewModel> ViewModels
        {
            // Each get returns a new read-only wrapper over the same list; it tracks later
            // changes, but two gets give different instances.
            get { return new ReadOnlyObservableCollection<FeatureTypeViewModel>(_viewModels); }
        }

        public bool ShowFeatureSources
        {
            get { return (bool)GetValue(ShowFeatureSourcesProperty); }
            set { SetValue(ShowFeatureSourcesProperty, value); }
        }

        public bool GroupByLayer
        {
            get { return (bool)GetValue(GroupByLayerProperty); }
            set { SetValue(GroupByLayerProperty, value); }
        }

        public IUICommand FilterLayersCommand
        {
            get
            {
                if (_filterLayersCommand == null)
                {
                    // The command parameter is ignored, and the display text comes from the
                    // resource string.
                    _filterLayersCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.FilterLayers, (param) => FilterLayersCommandExecute());
                }
                return _filterLayersCommand;
            }
        }

        public IUICommand ClearFilterCommand
        {
            get
            {
                if (_clearFilterCommand == null)
                {
                    _clearFilterCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ClearFilter, (param) => ClearFilterCommandExecute());
                }
                return _clearFilterCommand;
            }
        }

        #endregion

        #region Events

        public event EventHandler<FeatureTypeEventArgs> FeatureTypeClick;

        #endregion

        #region Private Methods

        /// <summary>
        /// A Move action matches no branch and leaves _viewModels as it is.
        /// </summary>
        private void FeatureSourceInfos_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (FeatureSourceInfo fsi in e.NewItems)
                {
                    AddViewModels(fsi);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (FeatureSourceInfo fsi in e.OldItems)
                {
                    RemoveViewModels(fsi);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                // Every entry of the old layer is removed before the new layer's entries are
                // added, so a layer replaced by itself ends up with fresh view models.
                foreach (FeatureSourceInfo fsi in e.OldItems)
                {
                    RemoveViewModels(fsi);
                }
                foreach (FeatureSourceInfo fsi in e.NewItems)
                {
                    AddViewModels(fsi);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Reset carries no item lists, so the entries are rebuilt from the whole current
                // source collection.
                _viewModels.Clear();
                foreach (FeatureSourceInfo fsi in FeatureSourceInfos)
                {
                    AddViewModels(fsi);
                }
            }

        }

        /// <summary>
        /// Nothing happens when no handler is attached. The sender is taken as a Button whose
        /// DataContext is a FeatureTypeViewModel, and a summary entry raises the event with the
        /// layer only.
        /// </summary>
        private void ListItem_Click(object sender, RoutedEventArgs e)
        {
            if (FeatureTypeClick != null)
            {
                FeatureTypeViewModel viewModel = ((Button)sender).DataContext as FeatureTypeViewModel;
                FeatureTypeEventArgs eventArgs;

                if (viewModel.FeatureType != null)
                {
                    eventArgs = new FeatureTypeEventArgs(viewModel.FeatureSourceInfo, viewModel.FeatureType);
                }
                else
                {
                    eventArgs = new FeatureTypeEventArgs(viewModel.FeatureSourceInfo);
                }
                FeatureTypeClick(this, eventArgs);
            }
        }

        /// <summary>
        /// Opens a modal layer picker listing every layer that is not Disabled. When OK is pressed,
        /// the checked layers become the new filter.
        /// </summary>
        private void FilterLayersCommandExecute()
        {
            LayerVisibilityWindow layerSelectWindow = new LayerVisibilityWindow();
            layerSelectWindow.Owner = Application.Current.MainWindow;
            layerSelectWindow.Heading = ESRI.ArcGIS.Mobile.Client.Properties.Resources.SelectLayers;
            foreach (FeatureSourceInfo fsi in FeatureSourceInfos)
            {
                if (fsi.OperationId != FeatureSourceOperationIds.Disabled)
                {
                    // With no filter set, every listed layer starts checked; after filtering to
                    // layers A and B, only A and B start checked.
                    bool isLayerVisible = _visibleLayers == null || _visibleLayers.Contains(fsi);
                    layerSelectWindow.MapLayers.Add(new CheckableItem<object>(fsi, isLayerVisible));
                }
            }

            bool? filterLayers = layerSelectWindow.ShowDialog();
            // A false or null dialog result leaves the old filter as it was.
            if (filterLayers != true)
            {
                return;
            }

            // Disabled layers were never offered, so once any filter is set they are hidden,
            // because IsLayerVisible does not find them in the list.
            _visibleLayers = new List<FeatureSourceInfo>();
            foreach (CheckableItem<object> mi in layerSelectWindow.MapLayers)
            {
                if (mi.IsChecked)
                {
                    _visibleLayers.Add(mi.Item as FeatureSourceInfo);
                }
            }

            RefreshCollectionViewSource();
        }

        private void ClearFilterCommandExecute()
        {
            // Without a filter there is nothing to clear, so the refresh is skipped.
            if (_visibleLayers == null)
            {
                return;
            }

            // Returning to the null state lets every layer pass IsLayerVisible again.
            _visibleLayers = null;

            RefreshCollectionViewSource();
        }

        /// <summary>
        /// Adds one entry per non-null feature type, skipping unique-value types whose UniqueValue
        /// is null. It then adds one summary entry with a null FeatureType when more than one entry
        /// was added.
        /// </summary>
        private void AddViewModels(FeatureSourceInfo featureSourceInfo)
        {
            if (featureSourceInfo == null)
            {
                return;
            }

            int nTypes = 0;
            foreach (FeatureType ft in featureSourceInfo.FeatureTypes)
            {
                if (ft != null)
                {
                    UniqueValueFeatureType uvFt = ft as UniqueValueFeatureType;
                    if (uvFt != null)
                    {
                        if (uvFt.UniqueValue != null)
                        {
                            _viewModels.Add(new FeatureTypeViewModel(featureSourceInfo, ft));
                            nTypes++;
                        }
                    }
                    else
                    {
                        _viewModels.Add(new FeatureTypeViewModel(featureSourceInfo, ft));
                        nTypes++;
                    }
                }
            }
            // A layer with three usable types gets four entries, while a layer with one gets only
            // that entry and no summary.
            if (nTypes > 1)
            {
                _viewModels.Add(new FeatureTypeViewModel(featureSourceInfo));
            }
        }

        private void RemoveViewModels(FeatureSourceInfo featureSourceInfo)
        {
            if (featureSourceInfo == null)
            {
                return;
            }

            // Walking backwards keeps RemoveAt from shifting indices not yet visited; matching by
            // reference removes both the layer's type entries and its summary entry.
            for (int i = _viewModels.Count - 1; i >= 0; i--)
            {
                if (_viewModels[i].FeatureSourceInfo == featureSourceInfo)
                {
                    _viewModels.RemoveAt(i);
                }
            }
        }

        private bool IsLayerVisible(FeatureSourceInfo featureSourceInfo)
        {
            if (featureSourceInfo == null)
            {
                return false;
            }

            if (_visibleLayers == null)
            {
                return true;
            }

            return _visibleLayers.Contains(featureSourceInfo);
        }

        /// <summary>
        /// The layer check comes first, so a hidden layer's summary entry is rejected even when
        /// summaries would show. Type entries of visible layers always pass, and summary entries
        /// pass only when ShowFeatureSources and GroupByLayer are both true.
        /// </summary>
        private void CollectionViewSource_Filter(object sender, FilterEventArgs e)
        {
            FeatureTypeViewModel viewModel = e.Item as FeatureTypeViewModel;

            if (!IsLayerVisible(viewModel.FeatureSourceInfo))
            {
                e.Accepted = false;
                return;
            }
            if (viewModel.FeatureType == null)
            {
                if (this.ShowFeatureSources && this.GroupByLayer)
                {
                    e.Accepted = true;
                    return;
                }
                e.Accepted = false;
                return;
            }
            e.Accepted = true;
        }

        private void RefreshCollectionViewSource()
        {
            // The cast throws if the resource is missing or is not a CollectionViewSource; Refresh
            // re-applies the filter to every item.
            CollectionViewSource viewModelsSource = (CollectionViewSource)this.FindResource("ViewModelsSource");
            viewModelsSource.View.Refresh();
        }

        #region PropertyChangedCallbacks

        private static void ShowFeatureSourcesPropertyChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            FeatureTypeListControl control = (FeatureTypeListControl)property;
            control.RefreshCollectionViewSource();
        }

        private static void GroupByLayerPropertyChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            FeatureTypeListControl control = (FeatureTypeListControl)property;
            control.RefreshCollectionViewSource();

            // A list box with no ScrollViewer in its visual tree yet yields null, and its scroll
            // is skipped.
            ScrollViewer scrollViewer = GetScrollViewer(control._listbox1);
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToTop();
            }
            scrollViewer = GetScrollViewer(control._listbox2);
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToTop();
            }
        }

        /// <summary>
        /// Depth-first search that returns the first ScrollViewer found, obj itself included, or
        /// null when there is none.
        /// </summary>
        private static ScrollViewer GetScrollViewer(DependencyObject obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (obj is ScrollViewer)
            {
                return obj as ScrollViewer;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                ScrollViewer scrollViewer = GetScrollViewer(VisualTreeHelper.GetChild(obj, i));
                if (scrollViewer != null)
                {
                    return scrollViewer;
                }
            }
            return null;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Stands either for one feature type of a layer or, when FeatureType is null, for the summary
    /// entry that covers all of the layer's types.
    /// </summary>
    public class FeatureTypeViewModel
    {
        #region Private Data

        private FeatureSourceInfo _featureSourceInfo;
        private FeatureType _featureType;

        #endregion

        #region Constructors

        public FeatureTypeViewModel(FeatureSourceInfo featureSourceInfo, FeatureType featureType)
        {
            _featureSourceInfo = featureSourceInfo;
            _featureType = featureType;
        }

        public FeatureTypeViewModel(FeatureSourceInfo featureSourceInfo)
        {
            _featureSourceInfo = featureSourceInfo;
            _featureType = null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Summary entries show the AllTypes resource string, and an entry with neither layer nor
        /// type shows an empty string.
        /// </summary>
        public string Name
        {
            get
            {
                if (_featureType != null)
                {
                    return _featureType.Name;
                }
                else if (_featureSourceInfo != null)
                {
                    return ESRI.ArcGIS.Mobile.Client.Properties.Resources.AllTypes;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Summary entries have no type, so they return no swatch.
        /// </summary>
        public System.Drawing.Bitmap Swatch
        {
            get
            {
                if (_featureType != null)
                {
                    return _featureType.Swatch;
                }
                return null;
            }
        }

        public FeatureSourceInfo FeatureSourceInfo
        {
            get { return _featureSourceInfo; }
            private set { _featureSourceInfo = value; }
        }

        public FeatureType FeatureType
        {
            get { return _featureType; }
        }

        #endregion
    }
}
