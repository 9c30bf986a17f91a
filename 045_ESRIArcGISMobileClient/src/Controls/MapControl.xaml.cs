/*
 * Hosts the application's shared Map inside a WPF user control, with a scale bar, an auto-hiding
 * map note, a GPS status bar, and zoom and pan toggle buttons that select map actions. The shared
 * map comes from MobileApplication.Current when the control loads. It is released on unload,
 * together with every map action the control initialized. Toggle, extent-change, zoom-completed
 * and unload handlers all reach SetCurrentMapAction, either directly or by unchecking a button.
 * That method deactivates the previous action, falls back to DefaultMapAction on null, and
 * re-syncs the buttons while _stopListeningToToggles mutes the handlers that re-sync fires. The
 * context menu is built lazily from lazily created UICommands, and visibility dependency
 * properties drive storyboards and GPS event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.WPF;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.DataProducts.RasterData;
using ESRI.ArcGIS.Mobile.Client.Windows;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Gps;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.DataProducts.StreetMapData;
using System.Threading;
using System.Windows.Threading;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.WebServices.ArcGISServices.MapServices;


namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public partial class MapControl : UserControl
    {
        public MapControl()
        {
            InitializeComponent();
        }

        #region Public Properties

        /// <summary>
        /// Null until the control's Loaded handler takes the application map, and null again after
        /// Unloaded releases it.
        /// </summary>
        public Map Map
        {
            get { return _map; }
        }

        public ObservableCollection<object> MenuItems
        {
            // Built on first read. _menuItems is assigned before either event is raised, so a
            // handler that reads MenuItems to add entries gets the same collection instead of
            // starting a second build.
            get
            {
                if (_menuItems == null)
                {
                    // Reading this during This_Loaded means _map is already set, so
                    // CreateDefaultMenuItems can look for a dimming layer.
                    _menuItems = CreateDefaultMenuItems();
                    // The instance event runs first, then the static one, so per-control additions
                    // come before additions shared by all map controls.
                    OnCreatingMenuItems();
                    OnCreatingMapControlMenuItems();
                }
                return _menuItems;
            }
        }

        /// <summary>
        /// The scale bar exists from construction; its Map is bound only in _map_Loaded and cleared
        /// on Unloaded.
        /// </summary>
        public ScaleBar Scalebar
        {
            get { return _scalebar; }
        }

        /// <summary>
        /// Defaults to true. The change callback pushes the value to the map only if one is
        /// attached; otherwise This_Loaded applies it when the map is taken.
        /// </summary>
        public bool AnimationsEnabled
        {
            get { return (bool)GetValue(AnimationsEnabledProperty); }
            set { SetValue(AnimationsEnabledProperty, value); }
        }

        public string MapNote
        {
            get { return (string)GetValue(MapNoteProperty); }
            set { SetValue(MapNoteProperty, value); }
        }

        /// <summary>
        /// Defaults to Collapsed. Only transitions into or out of Visible run the show or hide
        /// storyboards, and the timer started on show collapses it again.
        /// </summary>
        public Visibility MapNoteVisibility
        {
            get { return (Visibility)GetValue(MapNoteVisibilityProperty); }
            set { SetValue(MapNoteVisibilityProperty, value); }
        }

        public string GpsInfo
        {
            get { return (string)GetValue(GpsInfoProperty); }
            set { SetValue(GpsInfoProperty, value); }
        }

        /// <summary>
        /// Defaults to Hidden. Becoming Visible subscribes to GPS connection events and shows the
        /// bar; going from Visible to Hidden unsubscribes and hides it.
        /// </summary>
        public Visibility GpsInfoVisibility
        {
            get { return (Visibility)GetValue(GpsInfoVisibilityProperty); }
            set { SetValue(GpsInfoVisibilityProperty, value); }
        }
        #endregion
        #region dependency Properties
        public static readonly DependencyProperty AnimationsEnabledProperty =
            DependencyProperty.Register("AnimationsEnabled",
            typeof(bool),
            typeof(MapControl),
            new FrameworkPropertyMetadata(true, new PropertyChangedCallback(AnimationsEnabledChanged)));

        public static readonly DependencyProperty MapNoteProperty =
            DependencyProperty.Register("MapNote",
            typeof(string),
            typeof(MapControl));

        public static readonly DependencyProperty MapNoteVisibilityProperty =
            DependencyProperty.Register("MapNoteVisibility",
            typeof(Visibility),
            typeof(MapControl),
            new FrameworkPropertyMetadata(Visibility.Collapsed, new PropertyChangedCallback(MapNoteVisibilityChanged)));

        public static readonly DependencyProperty GpsInfoProperty =
            DependencyProperty.Register("GpsInfo",
            typeof(string),
            typeof(MapControl));

        public static readonly DependencyProperty GpsInfoVisibilityProperty =
            DependencyProperty.Register("GpsInfoVisibility",
            typeof(Visibility),
            typeof(MapControl),
            new FrameworkPropertyMetadata(Visibility.Hidden, new PropertyChangedCallback(GpsInfoVisibilityChanged)));
        #endregion

        #region Events
        /// <summary>
        /// Raised from _map_Loaded after the scale bar is bound and the unit system is reset, and
        /// before the pan button is checked from DefaultMapAction.
        /// </summary>
        public event EventHandler MapLoaded;
        /// <summary>
        /// Raised once, while MenuItems is first built, after the default items are added.
        /// </summary>
        public event EventHandler CreatingMenuItems;
        /// <summary>
        /// This event is fired after the specific framework's CreatingMenuItems event. It allows 
        /// the addition of custom menu items that all map controls get (runtime, field)
        /// </summary>
        public static event EventHandler<CreatingMapControlMenuItemsEventArgs> CreatingMapControlMenuItems;

        #endregion

        #region Internal Properties

        /// <summary>
        /// The box-zoom action serves both zoom directions; its ZoomCompleted handler is attached
        /// once, when the action is created, and reverts to the default action.
        /// </summary>
        internal ZoomMapAction ZoomMapAction
        {
            get
            {
                if (_zoomMapAction == null)
                {
                    _zoomMapAction = new ZoomMapAction();
                    _zoomMapAction.ZoomCompleted += new EventHandler(_zoomMapAction_ZoomCompleted);
                }
                return _zoomMapAction;
            }
        }

        internal ZoomInMapAction ZoomInMapAction
        {
            get
            {
                if (_zoomInMapAction == null)
                {
                    _zoomInMapAction = new ZoomInMapAction();
                }
                return _zoomInMapAction;
            }
        }

        internal ZoomOutMapAction ZoomOutMapAction
        {
            get
            {
                if (_zoomOutMapAction == null)
                {
                    _zoomOutMapAction = new ZoomOutMapAction();
                }
                return _zoomOutMapAction;
            }
        }

        internal PanMapAction PanMapAction
        {
            get
            {
                if (_panMapAction == null)
                {
                    _panMapAction = new PanMapAction();
                }
                return _panMapAction;
            }
        }

        internal RecenterMapAction RecenterMapAction
        {
            get
            {
                if (_recenterMapAction == null)
                {
                    _recenterMapAction = new RecenterMapAction();
                }
                return _recenterMapAction;
            }
        }

        /// <summary>
        /// Fallback action that SetCurrentMapAction activates whenever it is given null; cleared on
        /// Unloaded so teardown does not reactivate it.
        /// </summary>
        internal MapAction DefaultMapAction { get; set; }

        internal MapAction CurrentMapAction
        {
            get { return _currentMapAction; }
            // Only SetCurrentMapAction assigns this, after deactivating the previous action.
            // Assigning null leaves nothing active.
            private set
            {
                _currentMapAction = value;
                // now activate it if not null
                if (_currentMapAction != null)
                {
                    // Each action is initialized against this control only once and remembered in
                    // _mapActions, so Unloaded can uninitialize every one of them; later
                    // selections only call Activate.
                    if (!_mapActions.Contains(_currentMapAction))
                    {
                        _mapActions.Add(_currentMapAction);
                        _currentMapAction.Initialize(this);
                    }
                    _currentMapAction.Activate();
                }
            }
        }

        // this method is used to set the current map action from the code behind the xaml
        internal void SetCurrentMapAction(MapAction mapAction)
        {
            // Set while UpdateToggleButtons changes IsChecked in code, which fires the toggle
            // handlers; this early return stops them from re-entering and changing the action
            // again.
            if (_stopListeningToToggles)
            {
                return;
            }
            // this is no-op for when the action is the same
            if (mapAction == CurrentMapAction)
            {
                return;
            }
            // An action whose MapControl is another control is rejected before anything is
            // deactivated, so the current action stays untouched.
            if (mapAction != null && mapAction.MapControl != null && mapAction.MapControl != this)
            {
                throw new ArgumentException("Map action is already attached to a different MapControl");
            }

            // if the current action is not null tell it to deactivate
            if (CurrentMapAction != null)
            {
                // Deactivate runs before the replacement is assigned and activated, so two actions
                // are never active at once through this path.
                CurrentMapAction.Deactivate();
            }
            // now set the current to the new action
            CurrentMapAction = mapAction;
            // if the new current is null but there is a default then set the default
            if (CurrentMapAction == null && DefaultMapAction != null)
            {
                CurrentMapAction = DefaultMapAction;
                // also set the pan button and not one of the zoom buttons
                _panToggleButton.IsChecked = (CurrentMapAction == PanMapAction || CurrentMapAction == RecenterMapAction) && DefaultMapAction == PanMapAction || DefaultMapAction == RecenterMapAction;
            }
            // Runs on every real change, including the default fallback, so the buttons always
            // reflect CurrentMapAction.
            UpdateToggleButtons();
        }

        // returns the Pan Map Action based on the Mobile Application settings
        internal MapAction GetCurrentPanMapAction()
        {
            // The Recenter setting selects RecenterMapAction; any other pan mode gets the
            // drag-based PanMapAction.
            if (MobileApplication.Current.Settings.MapPanMode == PanMode.Recenter)
            {
                return RecenterMapAction;
            }
            else // default to Drag Pan
            {
                return PanMapAction;
            }
        }

        #endregion

        #region Public Methods

        public void SetExtent(Envelope newExtent)
        {
            // A null envelope is ignored, and so is any call made while no map is attached (before
            // Loaded or after Unloaded).
            if (newExtent == null)
            {
                return;
            }
            if (_map != null)
            {
                _map.Extent = newExtent;
            }
        }

        #endregion

        #region Internal Properties (Commands)

        /// <summary>
        /// Each command is created on first use and cached, so the menu item and later readers
        /// share one UICommand instance.
        /// </summary>
        private UICommand ZoomToFullExtentCommand
        {
            get
            {
                if (_zoomFullExtentCommand == null)
                {
                    _zoomFullExtentCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ZoomToFullExtent, param => this.ZoomToFullExtentCommand_Executed());
                }
                return _zoomFullExtentCommand;
            }
        }

        private UICommand KeepGpsInViewCommand
        {
            get
            {
                if (_keepGpsInViewCommand == null)
                {
                    // The CanExecute delegate syncs the menu item's check mark with the GPS
                    // display's AutoPan state.
                    _keepGpsInViewCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.KeepGpsInView, param => this.KeepGpsInViewCommand_Executed(), param => this.KeepGpsInViewCommand_CanExecute(param));
                }
                return _keepGpsInViewCommand;
            }
        }

        private UICommand ShowGpsInfoCommand
        {
            get
            {
                if (_showGpsInfoCommand == null)
                {
                    _showGpsInfoCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ShowGpsInfo, param => this.ShowGpsInfoCommand_Executed(), param => this.ShowGpsInfoCommand_CanExecute(param));
                }
                return _showGpsInfoCommand;
            }
        }

        private UICommand LayerVisibilityCommand
        {
            get
            {
                if (_layerVisibilityCommand == null)
                {
                    _layerVisibilityCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.LayerVisibility, param => this.LayersVisibilityCommand_Executed());
                }
                return _layerVisibilityCommand;
            }
        }

        private UICommand DimBaseMapCommand
        {
            get
            {
                if (_dimBaseMapCommand == null)
                {
                    // CanExecute is tied to the presence of a dimming layer, so the item is
                    // disabled while the map has no SingleColorMapLayer.
                    _dimBaseMapCommand = new UICommand(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DimBaseMap, param => this.DimBaseMapCommand_Executed(), param => this.DimBaseMapCommand_CanExecute());
                }
                return _dimBaseMapCommand;
            }
        }

        #endregion

        #region Commands Methods

        private void ZoomToFullExtentCommand_Executed()
        {
            Envelope env = new ESRI.ArcGIS.Mobile.Geometries.Envelope();
            env.Clear();
            // The project's full extent is what SetExtent receives; a null full extent is ignored
            // there.
            env = MobileApplication.Current.Project.FullExtent;
            SetExtent(env);
        }

        private bool KeepGpsInViewCommand_CanExecute(object parameter)
        {
            // Returns true in every case, so the item is always enabled. The real work is keeping
            // the check mark in step: checked only when the GPS connection is Opened, a GpsDisplay
            // exists and AutoPan is on.
            if (_keepGpsInViewMenuItem != null)
            {
                if (
                    (MobileApplication.Current.GpsConnectionManager.State == GpsConnectionState.Opened) &&
                    (MobileApplication.Current.GpsConnectionManager.GpsDisplay != null) &&
                    (MobileApplication.Current.GpsConnectionManager.GpsDisplay.AutoPan)
                   )
                {
                    _keepGpsInViewMenuItem.IsChecked = true;
                }
                else
                {
                    _keepGpsInViewMenuItem.IsChecked = false;
                }
            }

            return true;
        }

        private bool ShowGpsInfoCommand_CanExecute(object parameter)
        {
            if (_showGpsInfoMenuItem != null)
            {
                // Mirrors the stored application setting, so the check mark follows the setting
                // even when it is changed elsewhere.
                _showGpsInfoMenuItem.IsChecked = MobileApplication.Current.Settings.ShowGpsInfoOnMap;
            }

            return true;
        }

        private void KeepGpsInViewCommand_Executed()
        {
            // Without a GpsDisplay the command does nothing. Otherwise AutoPan flips, and the
            // check mark catches up the next time CanExecute runs.
            if (MobileApplication.Current.GpsConnectionManager.GpsDisplay != null)
            {
                MobileApplication.Current.GpsConnectionManager.GpsDisplay.AutoPan = !MobileApplication.Current.GpsConnectionManager.GpsDisplay.AutoPan;
            }
        }

        private void ShowGpsInfoCommand_Executed()
        {
            // The setting is flipped first and then copied into GpsInfoVisibility. Its change
            // callback subscribes and shows the bar on Visible, and unsubscribes and hides it on
            // Hidden.
            MobileApplication.Current.Settings.ShowGpsInfoOnMap = !MobileApplication.Current.Settings.ShowGpsInfoOnMap;
            GpsInfoVisibility = MobileApplication.Current.Settings.ShowGpsInfoOnMap == true ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Builds the dialog's list from the map layers, applies the user's choices only if the
        /// dialog returns true, and mirrors tile and street layer visibility into the project's
        /// layer infos.
        /// </summary>
        private void LayersVisibilityCommand_Executed()
        {
            ESRI.ArcGIS.Mobile.Client.Windows.LayerVisibilityWindow layerVisibilityWindow = new LayerVisibilityWindow();
            layerVisibilityWindow.Owner = Application.Current.MainWindow;
            layerVisibilityWindow.Heading = ESRI.ArcGIS.Mobile.Client.Properties.Resources.LayerVisibility;
            layerVisibilityWindow.MapLayers.Clear();
            FeatureSourceInfo fsInfo;
            foreach (MapLayer mapLayer in _map.MapLayers)
            {
                // The single-colour dimming layer is left out here; its transparency is handled by
                // the dim base map command instead.
                if (!(mapLayer is SingleColorMapLayer))
                {
                    // A mobile cache layer is listed per layer definition rather than as one
                    // entry. Definitions whose feature source is Disabled or Identity are skipped
                    // and keep their current visibility.
                    if (mapLayer is MobileCacheMapLayer)
                    {
                        foreach (MobileCacheMapLayerDefinition mcDef in ((MobileCacheMapLayer)mapLayer).LayerDefinitions)
                        {
                            fsInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(mcDef.FeatureSource);
                            if (fsInfo.OperationId == FeatureSourceOperationIds.Disabled ||
                                fsInfo.OperationId == FeatureSourceOperationIds.Identity)
                            {
                                continue;
                            }
                            layerVisibilityWindow.MapLayers.Add(new CheckableItem<object>(mcDef, mcDef.Visibility));
                        }
                        continue;
                    }
                    layerVisibilityWindow.MapLayers.Add(new CheckableItem<object>(mapLayer, mapLayer.Visible));
                }
            }
            // A null result (closed without a choice) is treated like false, so cancelling leaves
            // every layer unchanged.
            if (!(layerVisibilityWindow.ShowDialog() ?? false))
            {
                return;
            }

            // Drawing is suspended while visibilities change so the map redraws once, when
            // EnableDrawing runs after the loop, rather than once per layer.
            _map.DisableDrawing();
            // now tell  the layers
            foreach (CheckableItem<object> mapLayerItem in layerVisibilityWindow.MapLayers)
            {
                if (mapLayerItem.Item is MobileCacheMapLayerDefinition)
                {
                    MobileCacheMapLayerDefinition layerDef = mapLayerItem.Item as MobileCacheMapLayerDefinition;
                    layerDef.Visibility = mapLayerItem.IsChecked;
                }
                else
                {
                    MapLayer mapLayer = (MapLayer)mapLayerItem.Item;
                    mapLayer.Visible = mapLayerItem.IsChecked;
                    // Tile cache, tile service and street map layers also have a project
                    // MapLayerInfo entry whose Visible flag is kept in step; other layer types
                    // only get MapLayer.Visible.
                    if (mapLayer is TileCacheMapLayer)
                    {
                        UpdateTileCacheMapLayerInfoVisibility(mapLayer as TileCacheMapLayer, mapLayer.Visible);
                    }
                    else if (mapLayer is TileServiceMapLayer)
                    {
                        UpdateTileServiceMapLayerInfoVisibility(mapLayer as TileServiceMapLayer, mapLayer.Visible);
                    }
                    else if (mapLayer is StreetMapLayer)
                    {
                        UpdateStreetMapLayerInfoVisibility(mapLayer as StreetMapLayer, mapLayer.Visible);
                    }
                }
            }
            _map.EnableDrawing();
        }

        private void UpdateTileCacheMapLayerInfoVisibility(TileCacheMapLayer tileCacheMapLayer, bool visible)
        {
            if (tileCacheMapLayer == null)
            {
                return;
            }
            // Scans every project layer info and updates all whose TileCacheMapLayer is this same
            // layer object, not just the first match.
            foreach (MapLayerInfo mapLayerInfo in MobileApplication.Current.Project.MapLayerInfos)
            {
                TileCacheMapLayerInfo tileCacheMapLayerInfo = mapLayerInfo as TileCacheMapLayerInfo;
                if (tileCacheMapLayerInfo != null && tileCacheMapLayerInfo.TileCacheMapLayer == tileCacheMapLayer)
                {
                    tileCacheMapLayerInfo.Visible = visible;
                }
            }
        }

        private void UpdateTileServiceMapLayerInfoVisibility(TileServiceMapLayer tileServiceMapLayer, bool visible)
        {
            if (tileServiceMapLayer == null)
            {
                return;
            }
            // Same matching as for tile cache layers: every TileServiceMapLayerInfo that refers to
            // this layer gets the flag.
            foreach (MapLayerInfo mapLayerInfo in MobileApplication.Current.Project.MapLayerInfos)
            {
                TileServiceMapLayerInfo tileServiceMapLayerInfo = mapLayerInfo as TileServiceMapLayerInfo;
                if (tileServiceMapLayerInfo != null && tileServiceMapLayerInfo.TileServiceMapLayer == tileServiceMapLayer)
                {
                    tileServiceMapLayerInfo.Visible = visible;
                }
            }
        }

        private void UpdateStreetMapLayerInfoVisibility(StreetMapLayer streetMapLayer, bool visible)
        {
            if (streetMapLayer == null)
            {
                return;
            }
            // Every StreetMapLayerInfo that refers to this street layer is updated; infos of other
            // types are skipped by the as-cast.
            foreach (MapLayerInfo mapLayerInfo in MobileApplication.Current.Project.MapLayerInfos)
            {
                StreetMapLayerInfo streetMapLayerInfo = mapLayerInfo as StreetMapLayerInfo;
                if (streetMapLayerInfo != null && streetMapLayerInfo.StreetMapLayer == streetMapLayer)
                {
                    streetMapLayerInfo.Visible = visible;
                }
            }
        }

        private bool DimBaseMapCommand_CanExecute()
        {
            SingleColorMapLayer scLayer = GetDimmingLayer();
            return (scLayer != null);
        }

        private void DimBaseMapCommand_Executed()
        {
            // The transparency dialog edits the first SingleColorMapLayer in the map. Execution
            // normally follows a true CanExecute, so the layer exists.
            SingleColorMapLayer scLayer = GetDimmingLayer();
            LayerTransparencyWindow win = new LayerTransparencyWindow();
            win.Owner = System.Windows.Application.Current.MainWindow;
            win.Layer = scLayer;
            win.ShowDialog();
            // After the modal dialog returns, the layer is detached from the window again.
            win.Layer = null;
        }

        /// <summary>
        /// Get the dimming (gray, transparent) layer from the maplayers colection. Return null if not found
        /// </summary>
        /// <returns></returns>
        private SingleColorMapLayer GetDimmingLayer()
        {
            if (_map != null)
            {
                // Returns the first SingleColorMapLayer in layer order; any later ones are never
                // returned.
                foreach (MapLayer widget in _map.MapLayers)
                {
                    if (widget is SingleColorMapLayer)
                    {
                        return widget as SingleColorMapLayer;
                    }
                }
            }
            return null;
        }
        #endregion

        #region Event handlers

        private void UserControl_Initialized(object sender, EventArgs e)
        {
        }

        private void This_Loaded(object sender, RoutedEventArgs e)
        {
            // The map is taken only when none is attached, so a Loaded without an Unloaded in
            // between does not subscribe the handlers twice.
            if (_map == null)
            {
                _map = MobileApplication.Current.Map;
                _map.Loaded += new RoutedEventHandler(_map_Loaded);
                _map.ExtentChanged += new EventHandler(_map_ExtentChanged);
                // Navigation mode is fixed to Static here, and the AnimationsEnabled value is
                // copied now because its change callback skipped the map while it was null.
                _map.CurrentNavigationMode = NavigationMode.Static;
                _map.EnableNavigationAnimations = AnimationsEnabled;
                this._mapFrame.Content = _map;
            }
            if (_mapMenu.ItemsSource == null)
            {
                // Reading MenuItems here builds the menu on the first load, after _map is set, so
                // the dimming-layer check can see the map's layers.
                _mapMenu.ItemsSource = MenuItems;
            }
            ResetUnitSystem();

            if (MobileApplication.Current != null)
            {
                // Subscribed on every load and unsubscribed in This_Unloaded. A new delegate for
                // the same method and target compares equal, so the removal matches.
                MobileApplication.Current.Settings.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
            }
            if (MobileApplication.Current.Settings.ShowGpsInfoOnMap)
            {
                // Only switches the bar on; when the setting is off the property keeps whatever
                // value it already has.
                GpsInfoVisibility = Visibility.Visible;
            }
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the UnitSystem setting is watched, so the scale bar follows it; GPS speed text
            // picks it up on the next GpsChanged.
            if (e.PropertyName == "UnitSystem")
            {
                ResetUnitSystem();
            }
        }

        private void _map_Loaded(object sender, RoutedEventArgs e)
        {
            // The scale bar is bound only once the map has loaded, and the unit system is
            // reapplied now that it has a map.
            _scalebar.Map = _map;
            ResetUnitSystem();
            OnMapLoaded();
            // now check the pan button
            if (DefaultMapAction == PanMapAction || DefaultMapAction == RecenterMapAction)
            {
                // Checking the button fires PanToggleButton_Checked, which activates the pan or
                // recenter action, unless _stopListeningToToggles is set.
                _panToggleButton.IsChecked = true;
            }

            if (GetCurrentPanMapAction() == PanMapAction)
            {
                // The button's icon style follows the configured pan mode, drag or recenter,
                // whichever action becomes the default.
                _panToggleButtonPath.Style = (Style)this.Resources["_dragStyle"];
            }
            else
            {
                _panToggleButtonPath.Style = (Style)this.Resources["_recenterStyle"];
            }

            // Toggle handlers are re-enabled only after the initial pan check and styling are
            // done.
            _stopListeningToToggles = false;
        }

        private void _map_ExtentChanged(object sender, EventArgs e)
        {
            // Any extent change, including one made by a zoom action, unchecks the zoom buttons.
            // Their Unchecked handlers pass null to SetCurrentMapAction, so discrete zoom-in or
            // zoom-out lasts for one zoom before the default action returns.
            if (_zoomInToggleButton.IsChecked == true)
            {
                _zoomInToggleButton.IsChecked = false;
            }
            if (_zoomOutToggleButton.IsChecked == true)
            {
                _zoomOutToggleButton.IsChecked = false;
            }
        }

        private void This_Unloaded(object sender, RoutedEventArgs e)
        {
            // The bar is hidden without changing the stored setting, so the next load shows it
            // again through This_Loaded.
            if (MobileApplication.Current.Settings.ShowGpsInfoOnMap)
            {
                GpsInfoVisibility = Visibility.Hidden;
            }

            if (MobileApplication.Current != null)
            {
                MobileApplication.Current.Settings.PropertyChanged -= new PropertyChangedEventHandler(Settings_PropertyChanged);
            }

            _scalebar.Map = null;
            // Cleared before passing null so SetCurrentMapAction cannot fall back to the default
            // and reactivate it during teardown.
            DefaultMapAction = null;
            SetCurrentMapAction(null);

            // Every action initialized against this control is uninitialized and the list emptied,
            // so a later load initializes them afresh through CurrentMapAction.
            foreach (MapAction mapAction in _mapActions)
            {
                mapAction.Uninitialize();
            }
            _mapActions.Clear();

            // The shared map is removed from the frame and its handlers detached, and _map set to
            // null, so the next load re-acquires it and subscribes once.
            this._mapFrame.Content = null;
            if (_map != null)
            {
                _map.Loaded -= new RoutedEventHandler(_map_Loaded);
                _map.ExtentChanged -= new EventHandler(_map_ExtentChanged);
                _map = null;
            }
        }

        private void ResetUnitSystem()
        {
            if (MobileApplication.Current == null)
            {
                return;
            }

            // Only a Metric setting gives a metric scale bar; any other unit system maps to Dual.
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
                _scalebar.UnitSystem = ScaleBarUnitSystem.Metric;
            }
            else
            {
                _scalebar.UnitSystem = ScaleBarUnitSystem.Dual;
            }
        }

        private void This_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The scale bar is offered a tenth of the control's width, truncated: a width of 805
            // gives 80.5 and then 80.
            Scalebar.SuggestedWidth = (int)(e.NewSize.Width * 0.1);
        }

        /// <summary>
        /// Static callback for AnimationsEnabled; with no map attached the value is applied later,
        /// in This_Loaded.
        /// </summary>
        private static void AnimationsEnabledChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            MapControl m = (MapControl)property;
            if (m._map != null)
            {
                m._map.EnableNavigationAnimations = m.AnimationsEnabled;
            }
        }

        private static void MapNoteVisibilityChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue == null)
            {
                return;
            }
            MapControl m = (MapControl)property;
            // Only crossings of Visible matter: Visible to Hidden or Collapsed runs the hide
            // storyboard, and Hidden or Collapsed to Visible runs the show storyboard. Hidden to
            // Collapsed, such as the timer tick after HideGpsInfo, does nothing.
            if ((Visibility)args.OldValue == Visibility.Visible)
            {
                if ((Visibility)args.NewValue != Visibility.Visible)
                {
                    m.HideMapNote();
                }
            }
            else
            {
                if ((Visibility)args.NewValue == Visibility.Visible)
                {
                    m.ShowMapNote();
                }
            }
        }

        private static void GpsInfoVisibilityChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue == null)
            {
                return;
            }
            MapControl m = (MapControl)property;
            // Show runs on any change into Visible. Hide runs only for Visible to Hidden, so
            // Visible to Collapsed leaves the GPS subscriptions and bar in place.
            if ((Visibility)args.NewValue == Visibility.Visible && (Visibility)args.OldValue != Visibility.Visible)
            {
                m.ShowGpsInfo();
            }
            if ((Visibility)args.NewValue == Visibility.Hidden && (Visibility)args.OldValue == Visibility.Visible)
            {
                
                m.HideGpsInfo();
            }
        }

        private void ZoomInToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            // In ZoomBox mode both zoom buttons share ZoomMapAction; it is made current if needed
            // and then told the direction. In any other mode the discrete ZoomInMapAction is used.
            if (MobileApplication.Current.Settings.MapZoomMode == ZoomMode.ZoomBox)
            {
                // use the zoom box
                if (!ZoomMapAction.IsActive)
                {
                    SetCurrentMapAction(ZoomMapAction);
                }
                ZoomMapAction.ZoomIn();
            }
            else
            {
                // use discreet zooms
                if (!ZoomInMapAction.IsActive)
                {
                    SetCurrentMapAction(ZoomInMapAction);
                }
            }

        }

        private void ZoomInToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            // Passing null makes SetCurrentMapAction deactivate the zoom action and fall back to
            // DefaultMapAction.
            SetCurrentMapAction(null);
        }

        private void ZoomOutToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            // Mirrors the zoom-in handler: the shared box action is told ZoomOut, otherwise the
            // discrete ZoomOutMapAction is selected.
            if (MobileApplication.Current.Settings.MapZoomMode == ZoomMode.ZoomBox)
            {
                // use the zoom box
                if (!ZoomMapAction.IsActive)
                {
                    SetCurrentMapAction(ZoomMapAction);
                }
                ZoomMapAction.ZoomOut();
            }
            else
            {
                // use discreet zooms
                if (!ZoomOutMapAction.IsActive)
                {
                    SetCurrentMapAction(ZoomOutMapAction);
                }
            }

        }

        private void ZoomOutToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCurrentMapAction(null);
        }

        private void _zoomMapAction_ZoomCompleted(object sender, EventArgs e)
        {
            // When a box zoom finishes while that action is still current, control returns to the
            // default action.
            if (ZoomMapAction.IsActive)
            {
                SetCurrentMapAction(null);
            }
        }

        private void PanToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            // Already panning or recentering, so re-selecting would only deactivate and reactivate
            // nothing new; SetCurrentMapAction would ignore the same action anyway, and the timer
            // and style are left as they are.
            if (CurrentMapAction == PanMapAction || CurrentMapAction == RecenterMapAction)
            {
                return;
            }

            // Stops a pending auto-hide, so a map note that is showing is not collapsed by the
            // timer.
            if (_timer != null && _timer.IsEnabled)
            {
                _timer.Stop();
            }

            if (GetCurrentPanMapAction() == PanMapAction)
            {
                SetCurrentMapAction(PanMapAction);
                _panToggleButtonPath.Style = (Style)this.Resources["_dragStyle"];
            }
            // "Recenter" mode
            else
            {
                SetCurrentMapAction(RecenterMapAction);
                _panToggleButtonPath.Style = (Style)this.Resources["_recenterStyle"];
            }
        }

        private void PanToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            // Only a pan or recenter action is dropped here; if a zoom action took over,
            // unchecking the pan button must not cancel it.
            if (CurrentMapAction == PanMapAction || CurrentMapAction == RecenterMapAction)
            {
                SetCurrentMapAction(null);
            }

            // Without the following check, clicking on the button doesn't
            // make it behave as a toggle button. If the user presses and hold the mouse on the button,
            // the Unchecked event is triggered and resets the default map action. Now if that's a pan action,
            // leave it checked.
            if (PanMapAction.IsActive || RecenterMapAction.IsActive)
            {
                _panToggleButton.IsChecked = true;
            }
        }

        private void UpdateToggleButtons()
        {
            // Every IsChecked assignment below fires a Checked or Unchecked handler; the flag
            // turns their SetCurrentMapAction calls into no-ops.
            _stopListeningToToggles = true;
            // Saved before all three buttons are cleared, because the box-zoom branch restores
            // them; for other actions, such as a custom one or none, all three stay unchecked.
            bool? zoomInChecked = _zoomInToggleButton.IsChecked;
            bool? zoomOutChecked = _zoomOutToggleButton.IsChecked;
            _zoomInToggleButton.IsChecked = false;
            _zoomOutToggleButton.IsChecked = false;
            _panToggleButton.IsChecked = false;
            if (CurrentMapAction == ZoomMapAction)
            {
                // the box zoom serves both directions, so the zoom button that was pressed stays checked
                _zoomInToggleButton.IsChecked = zoomInChecked;
                _zoomOutToggleButton.IsChecked = zoomOutChecked;
            }
            else if (CurrentMapAction == ZoomInMapAction)
            {
                _zoomInToggleButton.IsChecked = true;
                _zoomOutToggleButton.IsChecked = false;
                _panToggleButton.IsChecked = false;
            }
            else if (CurrentMapAction == ZoomOutMapAction)
            {
                _zoomInToggleButton.IsChecked = false;
                _zoomOutToggleButton.IsChecked = true;
                _panToggleButton.IsChecked = false;
            }
            else if (CurrentMapAction == PanMapAction || CurrentMapAction == RecenterMapAction)
            {
                _zoomInToggleButton.IsChecked = false;
                _zoomOutToggleButton.IsChecked = false;
                _panToggleButton.IsChecked = true;
            }
            _stopListeningToToggles = false;
        }

        #endregion

        #region Private Methods

        private void OnMapLoaded()
        {
            // MapLoaded is read once for the null check and once to invoke it, with no local copy.
            if (MapLoaded != null)
            {
                MapLoaded(this, EventArgs.Empty);
            }
        }

        private ObservableCollection<object> CreateDefaultMenuItems()
        {
            ObservableCollection<object> menuItems = new ObservableCollection<object>();
            // Fixed order: full extent, keep GPS in view, show GPS info, layer visibility, and
            // then dim base map only if a dimming layer existed when the menu was built.
            menuItems.Add(Utility.CreateCommandMenuItem(ZoomToFullExtentCommand));

            // The two checkable items are kept in fields so their CanExecute methods can set the
            // check marks.
            _keepGpsInViewMenuItem = Utility.CreateCommandMenuItem(KeepGpsInViewCommand);
            _keepGpsInViewMenuItem.IsCheckable = true;
            menuItems.Add(_keepGpsInViewMenuItem);

            _showGpsInfoMenuItem = Utility.CreateCommandMenuItem(ShowGpsInfoCommand);
            _showGpsInfoMenuItem.IsCheckable = true;
            menuItems.Add(_showGpsInfoMenuItem);
            menuItems.Add(Utility.CreateCommandMenuItem(LayerVisibilityCommand));
            if (GetDimmingLayer() != null)
            {
                menuItems.Add(Utility.CreateCommandMenuItem(DimBaseMapCommand));
            }
            return menuItems;
        }

        private void OnCreatingMenuItems()
        {
            if (CreatingMenuItems != null)
            {
                CreatingMenuItems(this, EventArgs.Empty);
            }
        }

        private void OnCreatingMapControlMenuItems()
        {
            if (CreatingMapControlMenuItems != null)
            {
                // The sender is null because the event is static; the args carry this control so
                // handlers can add items to it.
                CreatingMapControlMenuItems(null, new CreatingMapControlMenuItemsEventArgs(this));
            }
        }

        private void ShowMapNote()
        {
            // The storyboard is begun as controllable so it can be skipped to its end state when
            // the application's AnimationsEnabled setting is off.
            Storyboard s = this.Resources["ShowMapNote"] as Storyboard;
            s.Begin(this, true);
            if (!MobileApplication.Current.Settings.AnimationsEnabled)
            {
                s.SkipToFill(this);
            }
            // Each show arms the one-shot timer, which collapses the note _timerInterval seconds
            // later.
            StartTimer();
        }

        private void HideMapNote()
        {
            Storyboard s = this.Resources["HideMapNote"] as Storyboard;
            s.Begin(this, true);
            if (!MobileApplication.Current.Settings.AnimationsEnabled)
            {
                s.SkipToFill(this);
            }
        }

        private void ShowGpsInfo()
        {
            // The GPS connection events are attached only while the bar is visible; HideGpsInfo
            // removes them with equal delegates.
            MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += new EventHandler(Connection_GpsChanged);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsError += new EventHandler<GpsErrorEventArgs>(Connection_GpsError);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosed += new EventHandler(Connection_GpsClosed);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsOpening += new EventHandler(Connection_GpsOpening);

            // Initial text until the first GpsChanged arrives: waiting when the connection is
            // open, disconnected otherwise.
            if (MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
            {
                GpsInfo = ESRI.ArcGIS.Mobile.Client.Properties.Resources.WaitingForGpsInfo;
            }
            else
            {
                GpsInfo = ESRI.ArcGIS.Mobile.Client.Properties.Resources.GPSisDisconnected;
            }
            Storyboard s = this.Resources["ShowGpsInfo"] as Storyboard;
            s.Begin(this, true);
            if (!MobileApplication.Current.Settings.AnimationsEnabled)
            {
                s.SkipToFill(this);
            }
        }

        private void Connection_GpsOpening(object sender, EventArgs e)
        {
            // GPS events may be raised off the UI thread. Invoke re-runs this handler
            // synchronously on the dispatcher thread, where CheckAccess is true, before the
            // dependency property is set.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new ThreadStart(delegate()
                {
                    Connection_GpsOpening(sender, e);
                })
                );
                return;
            }
            GpsInfo = ESRI.ArcGIS.Mobile.Client.Properties.Resources.WaitingForGpsInfo;
        }

        private void Connection_GpsClosed(object sender, EventArgs e)
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new ThreadStart(delegate()
                {
                    Connection_GpsClosed(sender, e);
                })
                );
                return;
            }
            GpsInfo = ESRI.ArcGIS.Mobile.Client.Properties.Resources.GPSisDisconnected;
        }

        private void Connection_GpsError(object sender, GpsErrorEventArgs e)
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new ThreadStart(delegate()
                {
                    Connection_GpsError(sender, e);
                })
                );
                return;
            }

            GpsInfo = ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorReadingGpsInfo;
        }

        private void HideGpsInfo()
        {
            // Removing new delegates works because delegates with the same method and target
            // compare equal. Removing them when nothing was added does not throw.
            MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= new EventHandler(Connection_GpsChanged);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsError -= new EventHandler<GpsErrorEventArgs>(Connection_GpsError);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosed -= new EventHandler(Connection_GpsClosed);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsOpening -= new EventHandler(Connection_GpsOpening);
            // Hiding the GPS bar also sets the map note to Hidden; if the note was Visible its
            // hide storyboard runs through MapNoteVisibilityChanged.
            MapNoteVisibility = Visibility.Hidden;
            Storyboard s = this.Resources["HideGpsInfo"] as Storyboard;
            s.Begin(this, true);
            if (!MobileApplication.Current.Settings.AnimationsEnabled)
            {
                s.SkipToFill(this);
            }
        }

        private void Connection_GpsChanged(object sender, EventArgs e)
        {

            // Same dispatcher hop as the other GPS handlers, because GpsInfo is a dependency
            // property owned by the UI thread.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new ThreadStart(delegate()
                {
                    Connection_GpsChanged(sender, e);
                })
                );
                return;
            }
            try
            {
                GpsConnection conn = MobileApplication.Current.GpsConnectionManager.Connection;
                string s;
                // With the Dual unit system the speed is converted from kilometre to mile units
                // and formatted with the US string; every other setting shows it unconverted with
                // the metric string.
                if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Dual)
                {
                    s = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.SpeedFormatStringUS, Unit.FromUnitToUnit(conn.Speed, Unit.Kilometer, Unit.Mile));
                }
                else
                {
                    s = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.SpeedFormatStringMetric, conn.Speed);

                }
                // The coordinate is built as (longitude, latitude), i.e. x then y, and formatted
                // per the display setting. It is followed by speed, course, satellite count and
                // position dilution of precision.
                GpsInfo = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.GpsInfoBarFormat,
                Utility.ConvertGpsCoordinateFormat(new ESRI.ArcGIS.Mobile.Geometries.Coordinate(conn.Longitude, conn.Latitude), MobileApplication.Current.Settings.CoordinateDisplayFormat),
                s,
                conn.Course,
                conn.FixSatelliteCount,
                conn.PositionDilutionOfPrecision);
            }
            catch (Exception)
            {
                // swallow exception -- as we are in the middle of a connection close
            }
        }

        private void StartTimer()
        {
            // One timer per control, created on first use, with a fixed interval and a single Tick
            // subscription.
            if (_timer == null)
            {
                _timer = new DispatcherTimer();
                _timer.Interval = TimeSpan.FromSeconds(_timerInterval);
                _timer.Tick += new EventHandler(_timer_Tick);
            }
            _timer.Start();
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each start fires once. Collapsing the note from Visible then
            // triggers the hide storyboard through MapNoteVisibilityChanged.
            _timer.Stop();
            if (MapNoteVisibility != Visibility.Collapsed)
            {
                MapNoteVisibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region fields

        // animations - seconds
        private const double _timerInterval = 1.5;

        private Map _map;
        /// <summary>
        /// Every action that has been made current on this control, each initialized once; emptied
        /// on unload.
        /// </summary>
        private List<MapAction> _mapActions = new List<MapAction>();
        private ObservableCollection<object> _menuItems;
        private UICommand _zoomFullExtentCommand;
        private UICommand _keepGpsInViewCommand;
        private MenuItem _keepGpsInViewMenuItem;
        private UICommand _showGpsInfoCommand;
        private MenuItem _showGpsInfoMenuItem;
        private UICommand _layerVisibilityCommand;
        private UICommand _dimBaseMapCommand;
        /// <summary>
        /// Created with the control, so Scalebar never returns null even before the map loads.
        /// </summary>
        private ScaleBar _scalebar = new ScaleBar();

        private MapAction _currentMapAction;
        private ZoomMapAction _zoomMapAction;
        private ZoomInMapAction _zoomInMapAction;
        private ZoomOutMapAction _zoomOutMapAction;
        private PanMapAction _panMapAction;
        private RecenterMapAction _recenterMapAction;
        private DispatcherTimer _timer;
        /// <summary>
        /// True only while UpdateToggleButtons adjusts the buttons; while it is set,
        /// SetCurrentMapAction ignores every call.
        /// </summary>
        private bool _stopListeningToToggles;


        #endregion

    }
}
