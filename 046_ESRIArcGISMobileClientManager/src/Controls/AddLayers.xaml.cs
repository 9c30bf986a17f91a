/*
 * Lets the user pick a map data source and adds it as a layer to the bound ProjectDocument.
 * Setting MapSourceType decides which child picker is visible. The Add button and the web
 * control's ItemSelected event both run AddSelectedItem, which builds a layer model of the
 * matching kind from CurrentDataSource. Mobile server and feature service layers go through
 * AddItem into OperationMapLayerModels; tile services go through AddTileService, and tile caches
 * and street data go straight into BaseMapLayerModels. Duplicates are rejected with a message box,
 * and new sources are recorded in the shared ProjectHistory setting.
 */
using ProjectLocalCacheResources = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectLocalCacheResources;
using ProjectResourceItem = ESRI.ArcGIS.Mobile.ClientManager.Model.ProjectResourceItem;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using System.Linq;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for AddLayers.xaml
    /// </summary>
    public partial class AddLayers : UserControl
    {
        #region dependency properties
       
        /// <summary>
        /// AddSelectedItem reads Name and ResourceLocation from CurrentDataSource without a null
        /// check, so it must hold a source whenever an add can run.
        /// </summary>
        public static readonly DependencyProperty CurrentDataSourceProperty = DependencyProperty.Register("CurrentDataSource", typeof(ProjectDataSource), typeof(AddLayers), new UIPropertyMetadata(null));
        public static readonly DependencyProperty ProjectDocumentProperty = DependencyProperty.Register("ProjectDocument", typeof(ProjectDocument), typeof(AddLayers), new UIPropertyMetadata(null));

        /// <summary>
        /// This is the only property here with a change callback, so picker visibility is
        /// recomputed only when MapSourceType changes. Its default is the enum's default value, and
        /// setting that same value fires no callback.
        /// </summary>
        public static readonly DependencyProperty MapSourceTypeProperty = DependencyProperty.Register("MapSourceType", typeof(MapLayerModelType),
                                                                typeof(AddLayers), new PropertyMetadata(OnMapSourceTypeChanged));

        /// <summary>
        /// The default instance is created once in the metadata, so every AddLayers that never sets
        /// this property shares the same ArcGISOnlineProjectPackage object.
        /// </summary>
        public static readonly DependencyProperty PackageControllerProperty = DependencyProperty.Register("PackageController", typeof(ArcGISOnlineProjectPackage), typeof(AddLayers), new UIPropertyMetadata(new ArcGISOnlineProjectPackage()));

        /// <summary>
        /// IsArcGISOnline has no callback, so it must be set before MapSourceType for the switch in
        /// OnMapSourceTypeChanged to see it.
        /// </summary>
        public static readonly DependencyProperty IsArcGISOnlineProperty = DependencyProperty.Register("IsArcGISOnline", typeof(bool), typeof(AddLayers), new UIPropertyMetadata(false));

        #endregion

        #region constructor

        public AddLayers()
        {
            InitializeComponent();
            // Gives CurrentDataSource a non-null starting value so an add before any selection
            // does not dereference null.
            CurrentDataSource = new WebDataSource();
        }      

        #endregion 

        #region methods

        public ProjectDataSource CurrentDataSource
        {
            get
            {
                return GetValue(CurrentDataSourceProperty) as ProjectDataSource;
            }
            set
            {
                SetValue(CurrentDataSourceProperty, value);
            }
        }

        public ProjectDocument ProjectDocument
        {
            get
            {
                return GetValue(ProjectDocumentProperty) as ProjectDocument;
            }
            set
            {
                SetValue(ProjectDocumentProperty, value);
            }
        }

        public MapLayerModelType MapSourceType
        {
            get
            {
                return (MapLayerModelType)GetValue(MapSourceTypeProperty);
            }
            set
            {
                SetValue(MapSourceTypeProperty, value);
            }
        }

        /// <summary>
        /// Shows exactly one picker for the new source type. Types without a case leave visibility
        /// as it was.
        /// </summary>
        private static void OnMapSourceTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AddLayers view = d as AddLayers;
            switch (view.MapSourceType)
            {
                case MapLayerModelType.MobileServer:
                case MapLayerModelType.TileService: 
                    // Mobile server and tile service sources share a picker: the ArcGIS Online
                    // browser when IsArcGISOnline is true, otherwise the web entry control.
                    view.webControl.Visibility = view.IsArcGISOnline ? Visibility.Collapsed : Visibility.Visible;
                    view.arcgisControl.Visibility = view.IsArcGISOnline ? Visibility.Visible : Visibility.Collapsed;
                    view.baseMapControl.Visibility = Visibility.Collapsed;
                    view.agsControl.Visibility = Visibility.Collapsed;
                    break;
                case MapLayerModelType.StreetData:
                case MapLayerModelType.TileCache:
                    view.webControl.Visibility = Visibility.Collapsed;
                    view.arcgisControl.Visibility = Visibility.Collapsed;
                    view.baseMapControl.Visibility = Visibility.Visible;
                    view.agsControl.Visibility = Visibility.Collapsed;
                    // Saved basemap folders are pushed only when the setting exists; otherwise
                    // baseMapControl keeps whatever folders it already had.
                    if (Properties.Custom.Default.BasemapLocations != null)
                        view.baseMapControl.BaseMapFolders = Properties.Custom.Default.BasemapLocations;
                    break;
                case MapLayerModelType.FeatureService:
                    view.webControl.Visibility = Visibility.Collapsed;
                    view.arcgisControl.Visibility = Visibility.Collapsed;
                    view.baseMapControl.Visibility = Visibility.Collapsed;
                    // The filter is set before the control is shown, so the browser opens already
                    // limited to feature server items.
                    view.agsControl.ItemTypeFilter = Utility.FeatureServerQueryType;
                    view.agsControl.Visibility = Visibility.Visible;
                    break;
            }
        }

        public ArcGISOnlineProjectPackage PackageController
        {
            get
            {
                return GetValue(PackageControllerProperty) as ArcGISOnlineProjectPackage;
            }
            set
            {
                SetValue(PackageControllerProperty, value);
            }
        }

        public bool IsArcGISOnline
        {
            get
            {
                return (bool)GetValue(IsArcGISOnlineProperty);
            }
            set
            {
                SetValue(IsArcGISOnlineProperty, value);
            }
        }

        private void SetMobileCacheMapLayerModelName(Models.MapLayerModels.OperationalMapLayerModel mobileCacheMapLayerModel) 
        {
            // construct a model name from the supplied mapservice url
            var mobileCacheModel = mobileCacheMapLayerModel as Models.MapLayerModels.MobileCacheMapLayerModel;

            switch (mobileCacheMapLayerModel.SourceType)
            {
                case MapLayerModelType.MobileServer:
                    // a server mobile cache
                    if (!mobileCacheModel.ServiceInfo.HasService)
                        return;

                    var uri = new Uri(mobileCacheModel.ServiceInfo.Url);
                    var pos = Utility.FindUriSegment(uri, "mapserver");                    
                    if (pos > 0)
                    {
                        // the map service name is the segment before "MapServer"
                        pos = pos - 1;
                        mobileCacheModel.ServiceInfo.Name = System.Web.HttpUtility.UrlDecode(uri.Segments[pos].TrimEnd(new char[] { '/' }));
                    }
                    else
                    {
                        // When no usable "mapserver" segment is found, the host is the fallback
                        // name, e.g. "host".
                        mobileCacheModel.ServiceInfo.Name = uri.Host;
                    }
                    break;
            }
        }
        #endregion

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            AddSelectedItem();
        }

        private void AddSelectedItem()
        {
            // The finally block clears the busy state on every exit, including early returns after
            // a duplicate message and exceptions.
            ClientManager.Controls.Throbber.Instance.SetBusy();
            try
            {

                switch (MapSourceType)
                {
                    case MapLayerModelType.MobileServer:
                        Models.MapLayerModels.MobileCacheMapLayerModel mobileLayerModel =
                                    new Models.MapLayerModels.MobileCacheMapLayerModel(new Client.MobileCacheMapLayerInfo(CurrentDataSource.ResourceLocation));
                        mobileLayerModel.ResourcePath = CurrentDataSource.ResourceLocation;
                        mobileLayerModel.ServiceInfo.CacheDirectory = CurrentDataSource.Name;
                        // The name is derived before AddItem so that the duplicate check and the
                        // history entry see the final name.
                        SetMobileCacheMapLayerModelName(mobileLayerModel);
                        AddItem(mobileLayerModel);
                        break;

                    case MapLayerModelType.FeatureService:
                        Models.MapLayerModels.FeatureServiceMapLayerModel featureServiceModel = new Models.MapLayerModels.FeatureServiceMapLayerModel(new Client.FeatureServiceMapLayerInfo(CurrentDataSource.Name, CurrentDataSource.ResourceLocation));
                        featureServiceModel.ResourcePath = CurrentDataSource.ResourceLocation;
                        // The token comes from agsControl's own package controller, not from this
                        // control's PackageController property.
                        featureServiceModel.TokenCredential = this.agsControl.PackageController.UserCredential.GetTokenCredential();
                        featureServiceModel.ServiceInfo.CacheDirectory = CurrentDataSource.Name;
                        AddItem(featureServiceModel);
                        break;

                  case MapLayerModelType.TileService:
                        Models.MapLayerModels.TileServiceMapLayerModel tileLayerModel = new Models.MapLayerModels.TileServiceMapLayerModel(new Client.TileServiceMapLayerInfo());
                        tileLayerModel.ServiceInfo.Url = CurrentDataSource.ResourceLocation;
                        tileLayerModel.ServiceInfo.Name = CurrentDataSource.Name;
                        AddTileService(tileLayerModel);
                        break;

                    case MapLayerModelType.TileCache:
                        Models.MapLayerModels.TileCacheMapLayerModel tileCacheModel = new Models.MapLayerModels.TileCacheMapLayerModel(new Client.TileCacheMapLayerInfo());
                        tileCacheModel.ResourcePath = CurrentDataSource.ResourceLocation;
                        // Tile caches and street data are deduplicated by Name, not by path,
                        // against the base map list only.
                        if (CheckCacheMapLayerModelExists(ProjectDocument.BaseMapLayerModels, tileCacheModel))
                        {
                            MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }

                        // Registers the local cache path under this project's GUID, mapping path
                        // to layer name. Each path is added only once.
                        if (!ProjectLocalCacheResources.Instance[ProjectDocument.ItemInfo.GUID].ContainsKey(tileCacheModel.ResourcePath))
                            ProjectLocalCacheResources.Instance[ProjectDocument.ItemInfo.GUID].Add(tileCacheModel.ResourcePath, tileCacheModel.Name);

                        // Inserting at index 0 puts the new layer at the top of the list.
                        ProjectDocument.BaseMapLayerModels.Insert(0,tileCacheModel);
                        break;
                    case MapLayerModelType.StreetData:
                        Models.MapLayerModels.StreetMapLayerModel streetDataModel = new Models.MapLayerModels.StreetMapLayerModel(new Client.StreetMapLayerInfo());
                        streetDataModel.ResourcePath = CurrentDataSource.ResourceLocation;
                        if (CheckCacheMapLayerModelExists(ProjectDocument.BaseMapLayerModels, streetDataModel))
                        {
                            MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }

                        if (!ProjectLocalCacheResources.Instance[ProjectDocument.ItemInfo.GUID].ContainsKey(streetDataModel.ResourcePath))
                            ProjectLocalCacheResources.Instance[ProjectDocument.ItemInfo.GUID].Add(streetDataModel.ResourcePath, streetDataModel.Name);

                        ProjectDocument.BaseMapLayerModels.Insert(0, streetDataModel);
                        break;
                }
            }
            finally
            {
                ClientManager.Controls.Throbber.Instance.SetNotBusy();
            }
        }



        /// <summary>
        /// Adds an operational layer and records it in history. A null model does nothing. A
        /// duplicate, matched by ResourcePath ignoring case, is rejected. The busy state is cleared
        /// before the modal message box so the indicator is not shown while the dialog waits; the
        /// caller's finally clears it again.
        /// </summary>
        private void AddItem(Models.MapLayerModels.MapLayerModel mapLayerModel)
        {
            if (mapLayerModel == null)
                return;

            if (CheckMapLayerModelExists(ProjectDocument.OperationMapLayerModels, mapLayerModel))
            {
                Throbber.Instance.SetNotBusy();
                MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The "as" cast gives null for a model that is not operational, and that null is what
            // gets inserted.
            ProjectDocument.OperationMapLayerModels.Insert(0, mapLayerModel as Models.MapLayerModels.OperationalMapLayerModel);
            
            //Capture history
            ProjectHistorySource projectHistorysource = new ProjectHistorySource();
            projectHistorysource.MapLayerModelType = mapLayerModel.SourceType;
            projectHistorysource.Name = mapLayerModel.Name;
            projectHistorysource.Location = mapLayerModel.ResourcePath;

            // A history entry is added only when no entry is Equal to it and none has the same
            // Location ignoring case. It goes to the front, and one entry is dropped from the end
            // once the list exceeds ProjectHistoryCount. For example, with a limit of 10 and 10
            // entries, the insert makes 11 and the oldest is removed.
            bool isHistoryEntryExists = Properties.Custom.Default.ProjectHistory.Where(projectsource => projectsource.Location.ToLower() == projectHistorysource.Location.ToLower()).Count() > 0 ? true : false;
            if (!Properties.Custom.Default.ProjectHistory.Contains(projectHistorysource))
            {
                if (!isHistoryEntryExists)
                {
                    Properties.Custom.Default.ProjectHistory.Insert(0,projectHistorysource);
                    if (Properties.Custom.Default.ProjectHistory.Count > Properties.Custom.Default.ProjectHistoryCount)
                        Properties.Custom.Default.ProjectHistory.RemoveAt(Properties.Custom.Default.ProjectHistory.Count - 1);
                }
            }
        }

        /// <summary>
        /// Adds a tile service to the base map list, rejecting a ResourcePath already present
        /// ignoring case. Unlike AddItem, the history entry is appended at the end, and the list is
        /// not trimmed to ProjectHistoryCount.
        /// </summary>
        private void AddTileService(Models.MapLayerModels.MapLayerModel mapLayerModel)
        {
            if (CheckMapLayerModelExists(ProjectDocument.BaseMapLayerModels, mapLayerModel))
            {
                MessageBox.Show(Window.GetWindow(this), Properties.Resources.MapLayerExists, Properties.Resources.Exception, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            ProjectDocument.BaseMapLayerModels.Insert(0, mapLayerModel);

            //Capture history
            List<ProjectHistorySource> projectHistorySourceItems = (from projectsource in Properties.Custom.Default.ProjectHistory
                                                             where projectsource.Location.ToLower() == mapLayerModel.ResourcePath.ToLower()
                                                             select projectsource).ToList<ProjectHistorySource>();
            if (projectHistorySourceItems.Count <= 0)
            {
                ProjectHistorySource projectHistoryItem = new ProjectHistorySource() { Name = mapLayerModel.Name, Location = mapLayerModel.ResourcePath, MapLayerModelType = mapLayerModel.SourceType };
                Properties.Custom.Default.ProjectHistory.Add(projectHistoryItem);
            }
        }

        /// <summary>
        /// Two overloads exist because ObservableCollection&lt;T&gt; is not covariant, so the
        /// operational and base map lists need separate signatures. Both compare ResourcePath
        /// ignoring case. string.Compare treats two null paths as equal, so they count as a
        /// duplicate.
        /// </summary>
        private bool CheckMapLayerModelExists(ObservableCollection<Models.MapLayerModels.OperationalMapLayerModel> availableModels, Models.MapLayerModels.MapLayerModel model)
        {
            return availableModels.Where(mapLayerModel => string.Compare(mapLayerModel.ResourcePath, model.ResourcePath, true) == 0).Count() > 0 ? true : false;
        }

        private bool CheckMapLayerModelExists(ObservableCollection<Models.MapLayerModels.MapLayerModel> availableModels, Models.MapLayerModels.MapLayerModel model)
        {
            return availableModels.Where(mapLayerModel => string.Compare(mapLayerModel.ResourcePath, model.ResourcePath, true) == 0).Count() > 0 ? true : false;
        }

        /// <summary>
        /// Matches on Name ignoring case. Tile caches and street data use this check because their
        /// uniqueness is by name.
        /// </summary>
        private bool CheckCacheMapLayerModelExists(ObservableCollection<Models.MapLayerModels.MapLayerModel> availableModels, Models.MapLayerModels.MapLayerModel model)
        {
            return availableModels.Where(mapLayerModel => string.Compare(mapLayerModel.Name, model.Name, true) == 0).Count() > 0 ? true : false;
        }

        /// <summary>
        /// Picking an item in the web control adds it at once, the same as clicking Add.
        /// </summary>
        private void webControl_ItemSelected(object sender, EventArgs e)
        {
            AddSelectedItem();
        }
    }
}
