/*
 * Hosts an ArcGIS Map in a WPF user control, builds it from an asynchronously fetched
 * configuration, and keeps its layers, popup, zoom limits and selection frame in step with
 * settings, sign-in and view-model changes. The constructor wires the handlers. The first Loaded
 * event starts the configuration request; on success a container holding a Map goes to LoadMap,
 * and on failure a one-layer fallback map is assigned. The Map setter moves the map handlers,
 * parents the map and creates or retargets the popup. Every layer then passes through
 * PrepareLayerForAdd and Layers_CollectionChanged, and Dispose unwinds all of this.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Xml.Serialization;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Bing;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Client.Toolkit;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public partial class MapControl : UserControl, INotifyPropertyChanged, IDisposable
    {
        #region Private members

        // The map control.
        private Map _map;

        // The configuration provider.
        private ConfigurationProvider _confProvider;

        // The last mouse position.
        private Point _lastMousePosition;

        // Popup view model.
        private PopupViewModel popupViewModel;

        // Popup view.
        private PopupView popupView;

        // Indicates whether this map control is selected.
        private bool _isSelected;

        #endregion

        /// <summary>
        /// Both commands are copied into the popup view model only when the popup is first created
        /// inside the Map setter. Later assignments of these properties do not reach an existing
        /// popup, so they must be set before the first map is assigned.
        /// </summary>
        public IDisplayInfographics InfographicsCommand { get; set; }
        public IDisplayInfographics InfographicsCreateReportCommand { get; set; }

        /// <summary>
        /// Occurs when the control is selected.
        /// </summary>
        public event EventHandler Selected;

        /// <summary>
        /// Initializes the MapControl
        /// </summary>
        public MapControl() : this(new ViewModel(), new ConfigurationProvider()) { }

        /// <summary>
        /// Initializes the MapControl
        /// </summary>
        public MapControl(ViewModel viewModel, ConfigurationProvider configurationProvider)
        {
            // FlowDirection is taken from the shared right-to-left helper before
            // InitializeComponent, so the elements built from XAML inherit it when they are
            // created.
            FlowDirection = RTLHelper.Instance.FlowDirection;

            // Call the generated Initalization method
         
            InitializeComponent();

            // When either argument is null, the control is built from XAML but left inert: it gets
            // no view model, no configuration provider and no handlers. Loaded then never starts a
            // configuration request, and no map is ever assigned.
            if (viewModel != null && configurationProvider != null)
            {
                // Collapse the SettingsContainer
                this.SettingsContainer.Visibility = System.Windows.Visibility.Collapsed;
                // The settings panel starts both collapsed and fully transparent, so it is neither
                // laid out nor visible until both values are changed.
                this.SettingsContainer.Opacity = 0.0;

                // Set the DataContext of the MapControl to the ViewModel
                this.ViewModel = viewModel;
                // The view model and the configuration provider are both stored before
                // SubscribeToEvents runs. That method attaches ViewModel_PropertyChanged and the
                // configuration result handlers only when those members are already non-null.
                this.DataContext = viewModel;

                // Get configuration provider
                this._confProvider = configurationProvider;

                // Subscribe to the events
                this.SubscribeToEvents(true);

                // Synchronize the BorderBrush to the MapContainer Border
                this.GotFocus += MapControl_GotFocus;
                // The focus handlers only swap BorderBrush between two application resources; they
                // do not touch IsSelected, which is set on mouse-up instead.
                this.LostFocus += MapControl_LostFocus;
            }
        }

        private void MapControl_LostFocus(object sender, RoutedEventArgs e)
        {
            // The as-cast leaves BorderBrush null, instead of throwing, when the resource is
            // missing or is not a Brush.
            BorderBrush = Application.Current.Resources["UserControlUnHiliteBorderColorBrush"] as Brush;
        }

        private void MapControl_GotFocus(object sender, RoutedEventArgs e)
        {
            BorderBrush = Application.Current.Resources["UserControlHiliteBorderColorBrush"] as Brush;
        }

        /// <summary>
        /// Runs once: the configuration request starts on the first Loaded event, and the handler
        /// then removes itself, so putting the control back into the visual tree does not fetch the
        /// configuration again. The result arrives through ConfProvider_GetConfigurationCompleted
        /// or ConfProvider_GetConfigurationFailed.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            this._confProvider.GetConfigurationAsync(this);

            this.Loaded -= this.OnLoaded;
        }

        #region Properties and Events

        /// <summary>
        /// Gets the ConfigurationProvider object
        /// </summary>
        public ConfigurationProvider ConfigurationProvider
        {
            get { return this._confProvider; }
        }

        private void OnSelected()
        {
            // Copying the delegate to a local before the null test avoids a race in which the last
            // handler is removed between the test and the call. Handlers receive null, not
            // EventArgs.Empty, as their arguments.
            EventHandler eventHandler = Selected;
            if (eventHandler != null)
                eventHandler(this, null);
        }

        /// <summary>
        /// Gets the Map.
        /// </summary>
        /// <value>The Map.</value>
        public ESRI.ArcGIS.Client.Map Map
        {
            get { return _map; }
            private set
            {
                // Assigning the same instance again is ignored. Otherwise handlers come off the
                // old map first. SubscribeToMapEvents works on the _map field rather than on its
                // argument, so it must run while _map still holds the old map. The new map gets
                // the accelerated-display setting before it is parented and bound.
                if (_map != value)
                {
                    this.SubscribeToMapEvents(_map, false);
                    _map = value;
                    if (_map != null)
                        _map.UseAcceleratedDisplay = ApplicationSettings.Instance.UseAcceleratedDisplay;

                    if (this.MapBorder != null)
                    {
                        // Setting the child replaces whatever map MapBorder held; assigning a null
                        // map empties the border.
                        this.MapBorder.Child = _map;
                    }

                    if (this.NavigationControl != null)
                    {
                        this.NavigationControl.Map = _map;
                        this.NavigationControl.DataContext = _map;
                    }

                    // The popup is created once, on the first map assignment, and placed in row 1
                    // of the nearest Grid above the map. Later assignments, including the null set
                    // by Dispose, only retarget the existing popup view model.
                    if (popupView == null)
                    {
                        popupViewModel = new PopupViewModel(_map);
                        popupViewModel.InfographicsCommand = InfographicsCommand;
                        popupViewModel.InfographicsCreateReportCommand = InfographicsCreateReportCommand;
                        popupView = new PopupView(popupViewModel);
                        Grid.SetRow(popupView, 1);
                        // The map has to be inside MapBorder already, which happens just above,
                        // for this ancestor search to reach a Grid.
                        Grid grid = ControlTreeHelper.FindAncestorOfType<Grid>(_map);
                        if (grid == null)
                        {
                            return;
                        }
                        grid.Children.Add(popupView);
                    }
                    else
                    {
                        popupViewModel.Map = _map;
                    }

                    // Handlers are attached to the new map only after it is in place, and
                    // PropertyChanged for Map is raised last, so listeners see a fully wired map.
                    this.SubscribeToMapEvents(_map, true);
                    OnPropertyChanged("Map");
                }
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // SetSelectionState runs before the field changes and only on a real change.
                // Selected, by contrast, is raised on every assignment of true, including repeated
                // ones such as each mouse-up on the control.
                if (_isSelected != value)
                {
                        this.SetSelectionState(value);
                        _isSelected = value;
                }
                if (_isSelected)
                    OnSelected();
            }
        }

        /// <summary>
        /// The current drag mode. onMouseDown sets it to Resize or Move, onMouseMove reads it to
        /// pick the offset calculation, and onMouseUp resets it to Default.
        /// </summary>
        private MouseMode MouseMode { get; set; }

        /// <summary>
        /// The edge or corner being dragged; onMouseMove reads it to decide which size and position
        /// offsets a pointer movement changes.
        /// </summary>
        private ResizeDirection ResizeDirection { get; set; }

        public ViewModel ViewModel { get; private set; }

        #endregion

        #region Public events

        /// <summary>
        /// Indicates that the map control has been moved.
        /// </summary>
        public event EventHandler<ControlMoveArgs> ControlMove;

        /// <summary>
        /// Indicates that the map control has been resized.
        /// </summary>
        public event EventHandler<ControlResizeArgs> ControlResize;

        /// <summary>
        /// Indicates that the moving of the map control is completed.
        /// </summary>
        public event EventHandler ControlMoveComplete;

        /// <summary>
        /// Indicates that the resizing of the map control is completed.
        /// </summary>
        public event EventHandler ControlResizeComplete;

        /// <summary>
        /// Indicates that the moving of the map control is started.
        /// </summary>
        public event EventHandler ControlMoveStart;

        /// <summary>
        /// Indicates that the resizing of the map control is started.
        /// </summary>
        public event EventHandler ControlResizeStart;

        /// <summary>
        /// Indicates that the map control is loaded and initialized.
        /// </summary>
        public event EventHandler ControlLoaded;

        /// <summary>
        /// The RoutedEventArgs parameter is not forwarded; handlers of ControlLoaded always receive
        /// null as their arguments.
        /// </summary>
        protected void OnControlLoaded(RoutedEventArgs e)
        {
            if (ControlLoaded != null)
                ControlLoaded(this, null);
        }

        /// <summary>
        /// The three OnEdit methods are empty hooks called by the mouse handlers of the selection
        /// frame and its header. Subclasses override them to react to presses, moves and releases
        /// on the frame.
        /// </summary>
        protected virtual void OnEditMouseDown(MouseButtonEventArgs args)
        {
            return;
        }

        protected virtual void OnEditMouseUp(MouseButtonEventArgs args)
        {
            return;
        }

        protected virtual void OnEditMouseMove(MouseEventArgs args)
        {
            return;
        }

        /// <summary>
        /// Raised once per mouse move during a resize, carrying the width, height and position
        /// deltas computed in onMouseMove.
        /// </summary>
        protected virtual void OnControlResize(ControlResizeArgs args)
        {
            if (ControlResize != null)
                ControlResize(this, args);
        }

        protected virtual void OnControlMove(ControlMoveArgs args)
        {
            if (ControlMove != null)
                ControlMove(this, args);
        }


        /// <summary>
        /// The Start and Complete raisers are called with null by the drag code in onMouseDown and
        /// onMouseUp, so their handlers get no offset data.
        /// </summary>
        protected virtual void OnControlResizeComplete(ControlResizeArgs args)
        {
            if (ControlResizeComplete != null)
                ControlResizeComplete(this, args);
        }

        protected virtual void OnControlMoveComplete(ControlMoveArgs args)
        {
            if (ControlMoveComplete != null)
                ControlMoveComplete(this, args);
        }

        protected virtual void OnControlResizeStart(ControlResizeArgs args)
        {
            if (ControlResizeStart != null)
                ControlResizeStart(this, args);
        }

        protected virtual void OnControlMoveStart(ControlMoveArgs args)
        {
            if (ControlMoveStart != null)
                ControlMoveStart(this, args);
        }

        private void SelectedMapRectangle_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.OnEditMouseUp(e);
        }

        private void SelectedMapRectangle_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor is only updated while the left button is up, so the cursor chosen at
            // mouse-down is kept for the whole drag. The edit hook is called either way.
            if (e.LeftButton == MouseButtonState.Released)
            {
                // Set the correct cursor to indicate resize.
                SetCursor(e.GetPosition(null));
            }

            OnEditMouseMove(e);
        }

        private void SelectedMapRectangle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            OnEditMouseDown(e);
        }

        private void SelectedMapRectangle_MouseLeave(object sender, MouseEventArgs e)
        {
            // Clears the application-wide override cursor that a move drag installs in
            // onMouseDown, and returns the control's own cursor to the arrow once the pointer
            // leaves the frame.
            if (Mouse.OverrideCursor != null)
                Mouse.OverrideCursor = null;
            this.Cursor = Cursors.Arrow;
        }

        #endregion

        #region Event Handlers

        private void User_SignedInOut(object sender, EventArgs e)
        {
            // Signing in or out can change the token that ArcGIS Online layers need. The check is
            // posted to the map's dispatcher, and layers are reloaded only if at least one is
            // flagged as using that token. With no map assigned, nothing happens.
            if (Map == null) return;
            Map.Dispatcher.BeginInvoke(new Action(
                delegate
                    {
                        ESRI.ArcGIS.Client.Layer layerWithToken = 
                            Map.Layers.FirstOrDefault(l => LayerExtensibility.GetUsesAGOLToken(l));
                        if(layerWithToken != null)
                            ReloadLayersWithToken();
                    }));       
        }

        /// <summary>
        /// Queues RefreshLayersWithErrors on the map's dispatcher instead of running it on the
        /// caller's stack. It reads Map.Dispatcher, so a map must already be assigned.
        /// </summary>
        public void RefreshLayersWithInitializationErrors()
        {
            Map.Dispatcher.BeginInvoke(
                new Action(
                    delegate
                    {
                        RefreshLayersWithErrors();
                    }));
        }

        //Under some conditions (probably Silverlight security restriction), layer InitializationFailure
        //could be set, but we are missing V2 related config info from portal.arcgis.com.
        //Then when the user signs in, we have the info and want to try to reload the layer.
        //We need to remove failed layers and add their clones.
        private void RefreshLayersWithErrors()
        {
            if (Map == null) return;
            // The walk goes from the last layer to the first, and each failed layer is replaced by
            // a removal and an insert at the same index. The positions of layers still to be
            // visited therefore do not move, and layers without an initialization failure are left
            // alone.
            for (int index = Map.Layers.Count - 1; index >= 0; index--)
            {
                ESRI.ArcGIS.Client.Layer layer = Map.Layers[index];
                if (layer.InitializationFailure != null)
                {
                    try
                    {
                        ESRI.ArcGIS.Client.Layer clone = LayerHelper.CloneLayer(layer);
                        if (clone != null)
                        {
                            // The clone is prepared before the original is removed. If cloning or
                            // preparation throws, the failed layer stays where it is, and the
                            // catch moves on to the next index. The returned layer may differ from
                            // the clone, because PrepareLayerForAdd can wrap a feature layer for
                            // accelerated display.
                            ESRI.ArcGIS.Client.Layer layerWithToken = PrepareLayerForAdd(clone);
                            Map.Layers.RemoveAt(index);

                            GraphicsLayer gl = clone as GraphicsLayer;
                            if (gl != null)
                            {
                                // The Initialized handler goes on the clone itself, not on any
                                // wrapper returned by PrepareLayerForAdd, so the default renderer
                                // and post-initialization steps run when the clone finishes
                                // loading.
                                gl.Initialized += GraphicsLayer_Initialized;
                            }
                            Map.Layers.Insert(index, layerWithToken);
                        }
                    }
                    catch
                    {
                        // Some layer clone might cause an exception, since we don't want the app 
                        // to crash we continue.
                    }
                }
            }
        }

        /// <summary>
        /// For each added layer: dynamic map service layers get their portal item data applied.
        /// Graphics layers, or the Source of a clustering wrapper, are named, coloured, watched and
        /// possibly clustered. Bing tile layers get the current key and culture. Removed graphics
        /// layers lose the layer handlers attached here.
        /// </summary>
        private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ESRI.ArcGIS.Client.Layer layer in e.NewItems)
                {
                    ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
                    if (dynamicLayer != null)
                    {
                        ProcessDynamicLayer(dynamicLayer);
                    }

                    GraphicsLayer graphicsLayer = layer as GraphicsLayer;
                    // A clustering wrapper is not a GraphicsLayer itself, so its Source is used
                    // instead, and every setting below lands on the wrapped feature layer.
                    if (layer is ClusteringEmbeddedFeatureLayer)
                    {
                        graphicsLayer = ((ClusteringEmbeddedFeatureLayer)layer).Source;
                    }

                    if (graphicsLayer != null)
                    {
                        AddDataHelper.SetLayerNameAndID(graphicsLayer, Map.Layers, "Excel Layer");

                        if (graphicsLayer != null && ViewModel != null)
                        {
                            LayerHelper.SetSelectionColor(graphicsLayer, ViewModel.SelectionColor);
                        }

                        // Detaching before attaching keeps exactly one subscription, even when
                        // PrepareLayerForAdd has already hooked this layer or the same layer is
                        // added twice.
                        graphicsLayer.PropertyChanged -= Layer_PropertyChanged;
                        graphicsLayer.PropertyChanged += Layer_PropertyChanged;

                        // A layer that is already initialized will not raise Initialized for this
                        // subscription, so its renderer and post-initialization work run now.
                        // Otherwise they wait for GraphicsLayer_Initialized, which removes itself
                        // after one call.
                        if (graphicsLayer.IsInitialized)
                        {
                            SetDefaultFeatureLayerRenderer((graphicsLayer as FeatureLayer));
                            this.OnGraphicsLayerInitialized(graphicsLayer);
                        }
                        else
                        {
                            // Renderer should be updated only when the transition is complete.
                            graphicsLayer.Initialized -= GraphicsLayer_Initialized;
                            graphicsLayer.Initialized += GraphicsLayer_Initialized;
                        }

                        // A point layer gets the default clusterer right away if it has more than
                        // 500 graphics, has no clusterer and does not have clustering disabled.
                        // Any other layer has its Graphics collection watched, so it can be
                        // clustered later once it grows past the same threshold. The handler is
                        // removed first so it is never attached twice. Example: a point layer
                        // arriving with 300 graphics is watched, and the add that takes it to 501
                        // lets Graphics_CollectionChanged cluster it.
                        graphicsLayer.Graphics.CollectionChanged -= Graphics_CollectionChanged;
                        if (!LayerExtensibility.GetAutoClusteringDisabled(graphicsLayer) &&
                            graphicsLayer.Clusterer == null && graphicsLayer.Graphics.Count > 500
                                && LayerHelper.GetGeometryType(graphicsLayer) == GeometryType.Point)
                        {
                            // Use native flare clusterer in accelerated display mode.
                            graphicsLayer.Clusterer = SymbolUtils.GetDefaultClusterer(Map);
                        }
                        else
                        {
                            graphicsLayer.Graphics.CollectionChanged += Graphics_CollectionChanged;
                        }

                    }
                    else if (layer is ESRI.ArcGIS.Client.Bing.TileLayer)
                    {
                        // Bing layers take the key from application settings at the moment they
                        // are added. Later key changes are handled by
                        // ApplicationSettings_PropertyChanged, which replaces these layers.
                        ESRI.ArcGIS.Client.Bing.TileLayer bingLayer = layer as ESRI.ArcGIS.Client.Bing.TileLayer;
                        bingLayer.Token = ApplicationSettings.Instance.BingKey;
                        LayerHelper.SetCulture(bingLayer);
                        ApplicationUtils.FixCoreBugWhereBingLogoIsNotVisible(Map, bingLayer);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (ESRI.ArcGIS.Client.Layer layer in e.OldItems)
                {
                    GraphicsLayer graphicsLayer = layer as GraphicsLayer;

                    if (graphicsLayer != null)
                    {
                        // Only graphics layers had layer handlers attached on the way in, so only
                        // they are detached here.
                        graphicsLayer.PropertyChanged -= Layer_PropertyChanged;
                        graphicsLayer.Initialized -= GraphicsLayer_Initialized;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a feature layer with no renderer a SimpleRenderer built from the default symbol
        /// for its geometry type. The following are left untouched: non-feature layers (the as-cast
        /// yields null), layers that already have a renderer, layers of unknown geometry, and
        /// geometry types for which no symbol comes back. Layers flagged as migrated from before
        /// version 4 use the older symbol set.
        /// </summary>
        private void SetDefaultFeatureLayerRenderer(FeatureLayer layer)
        {
            if (layer == null || layer.Renderer != null) return;

            GeometryType geometryType = LayerHelper.GetGeometryType(layer);
            if (geometryType != GeometryType.Unknown)
            {
                ESRI.ArcGIS.Client.Symbols.Symbol symbol = null;
                if (LayerExtensibility.GetIsMigratedFromPreVersion4(layer))
                {
                    symbol = SymbolsHelper.Instance.GetDefaultSymbolPreVersion4(geometryType);
                }
                else
                {
                    symbol = SymbolsHelper.Instance.GetDefaultSymbol(geometryType);
                }
                if (symbol != null)
                {
                    layer.Renderer = new SimpleRenderer { Symbol = symbol };
                }
            }
        }

        private void Graphics_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The sender is cast directly, so this handler must only ever be attached to
            // GraphicCollection instances.
            GraphicCollection gc = (GraphicCollection)sender;
            const int MinNumberOfGraphicsToActivateAutoClustering = 500;
            // Once a collection passes 500 graphics, the map's layers are searched for the one
            // that owns it, compared by reference and with clustering wrappers unwrapped. Layers
            // with clustering disabled lose this handler as they are passed over. The first
            // matching point layer without a clusterer receives the default one, which ends the
            // search.
            if (gc.Count > MinNumberOfGraphicsToActivateAutoClustering && Map != null)
            {
                foreach (ESRI.ArcGIS.Client.Layer l in Map.Layers)
                {
                    GraphicsLayer gl = l as GraphicsLayer;
                    if (gl == null && l is ClusteringEmbeddedFeatureLayer) gl = ((ClusteringEmbeddedFeatureLayer)l).Source;
                    if (gl != null)
                    {
                        if (LayerExtensibility.GetAutoClusteringDisabled(gl))
                        {
                            gl.Graphics.CollectionChanged -= Graphics_CollectionChanged;
                        }
                        else if (gl.Clusterer == null
                                    && gc == gl.Graphics
                                    && LayerHelper.GetGeometryType(gl) == GeometryType.Point)
                        {
                            // Use native flare clusterer in accelerated display mode.

                            gl.Clusterer = SymbolUtils.GetDefaultClusterer(Map);

                            break;
                        }
                    }
                }
            }

            // When graphics are removed while the popup is showing, the popup is hidden if any
            // removed graphic is one it is displaying. Removals of other graphics leave it open.
            if(popupViewModel != null && popupViewModel.ViewVisible && 
                e.OldItems != null && e.OldItems.Count > 0 && 
                popupViewModel.Graphics != null && popupViewModel.Graphics.Count > 0)
            {
                foreach (Graphic g in popupViewModel.Graphics)
                {
                    if (e.OldItems.Contains(g))
                    {
                        popupViewModel.ViewVisible = false;
                        break;
                    }
                }
            }
        }

        private void ApplicationSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the Bing key matters. Bing layers whose token differs from the new
            // key are replaced on the UI dispatcher by fresh tile layers with the same server
            // type, style, ID, name and base-map flag. Each new layer is inserted at the index of
            // the one it replaces, so drawing order is kept.
            if (e.PropertyName == "BingKey")
            {
                // The list is built before dispatching, so the set of layers to replace is fixed
                // at the moment the key changes.
                var bingLayers = Map.Layers.Where(p => p is ESRI.ArcGIS.Client.Bing.TileLayer && ((ESRI.ArcGIS.Client.Bing.TileLayer)p).Token != ApplicationSettings.Instance.BingKey).Select(p => p as ESRI.ArcGIS.Client.Bing.TileLayer).ToList();
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(
                        delegate
                        {
                            // The collection handler is detached during the swap, so the inserted
                            // layers skip the Bing setup in Layers_CollectionChanged; it is
                            // reattached once all replacements are in.
                            Map.Layers.CollectionChanged -= Layers_CollectionChanged;
                            foreach (var t in bingLayers)
                            {
                                int index = Map.Layers.IndexOf(t);
                                Map.Layers.Remove(t);
                                ESRI.ArcGIS.Client.Bing.TileLayer bingTileLayer = new ESRI.ArcGIS.Client.Bing.TileLayer { ServerType = t.ServerType, LayerStyle = t.LayerStyle, Token = ApplicationSettings.Instance.BingKey, ID = t.ID };
                                bingTileLayer.SetValue(LayerExtensibility.LayerNameProperty, t.GetValue(LayerExtensibility.LayerNameProperty));
                                bingTileLayer.SetValue(ESRI.ArcGIS.Client.WebMap.Document.IsBaseMapProperty, t.GetValue(ESRI.ArcGIS.Client.WebMap.Document.IsBaseMapProperty));
                                LayerHelper.HandleLayerInitializationFailure(bingTileLayer);
                                Map.Layers.Insert(index, bingTileLayer);
                            }
                            Map.Layers.CollectionChanged += Layers_CollectionChanged;
                        }));

            }
        }

        /// <summary>
        /// Runs when the configuration cannot be loaded. A new map with a single tiled basemap
        /// layer, flagged as a base map and given a display name, replaces whatever map is
        /// assigned. ControlLoaded is still raised, so listeners treat the control as ready.
        /// </summary>
        private void ConfProvider_GetConfigurationFailed(object sender, ExceptionEventArgs e)
        {
            // Fall back to a map with a topographic basemap.
            Map map = new Map();
            ESRI.ArcGIS.Client.Layer basemapLayer = new ArcGISTiledMapServiceLayer { Url = "http://services.arcgisonline.com/ArcGIS/rest/services/World_Topo_Map/MapServer" };
            basemapLayer.Opacity = 1.0;
            basemapLayer.SetValue(ESRI.ArcGIS.Client.WebMap.Document.IsBaseMapProperty, true);
            basemapLayer.SetValue(LayerExtensibility.LayerNameProperty, "Topographic");
            LayerHelper.HandleLayerInitializationFailure(basemapLayer);
            map.Layers.Add(basemapLayer);
            // Assigning the fallback map runs the same setter as a loaded configuration, including
            // popup creation and handler wiring.
            this.Map = map;

            // Raise the ControlLoaded event.
            OnControlLoaded(null);
        }

        /// <summary>
        /// The configuration arrives as a container control whose Content is expected to be a Map.
        /// LoadMap ignores it otherwise, and in that case ControlLoaded is not raised.
        /// </summary>
        private void ConfProvider_GetConfigurationCompleted(object sender, GetConfigurationCompletedEventArgs e)
        {
            LoadMap(e.Configuration);
        }

        private void Layer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The view model's selection colour is applied again each time a graphics layer
            // reports a new Renderer, so the colour carries over when the renderer is replaced.
            if (e.PropertyName == "Renderer")
            {
                GraphicsLayer graphicsLayer = sender as GraphicsLayer;
                if (graphicsLayer != null && ViewModel != null)
                {
                    LayerHelper.SetSelectionColor(graphicsLayer, ViewModel.SelectionColor);
                }
            }
        }

        #endregion

        /// <summary>
        /// Any mouse-up that bubbles to the control selects it, which also raises Selected each
        /// time through the IsSelected setter.
        /// </summary>
        private void MapControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            IsSelected = true;
        }

        #region INotifyPropertyChanged Members

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Creates a rendering of the MapControl and returns the file location of the PNG image.
        /// </summary>
        /// <returns>Returns the file location of the PNG image.</returns>
        public string GetMapControlAsImageFile()
        {
            bool isSelected = IsSelected;
            // The current selection and whether the settings toggle is checked are captured, so
            // the control can be rendered without its editing chrome and then returned to the same
            // state.
            bool isConfigShown = ButtonSettings.IsChecked == true;
            // This hides and unchecks the settings toggle for the capture; the call after
            // rendering restores both from the captured values.
            SetSelectionState(false);
            if (isConfigShown)
            {
                // Hide the configPanel.
                Storyboard storyboard = (Storyboard)Root.Resources["HideSettingsStoryboard"];
                // The hide storyboard is started, moved to the 0.1 second mark and paused, so the
                // settings panel is held at that point of the hide animation while the image is
                // taken.
                storyboard.Begin();
                storyboard.SeekAlignedToLastTick(TimeSpan.FromSeconds(0.1));
                storyboard.Pause();
            }

            // Start the rendering
            string imageFile = VisualToImageUtility.CreateImageFile(this);

            // Reset the states.
            SetSelectionState(isSelected, isConfigShown);

            return imageFile;
        }

        #region Dispose, Unsubscribe from events

        /// <summary>
        /// Unsubscribes from events.
        /// </summary>
        public void UnsubscribeFromEvents()
        {
            // Map handlers come off first, while the map is still assigned, and then the
            // control-level subscriptions.
            this.SubscribeToMapEvents(this.Map, false);
            this.SubscribeToEvents(false);
        }

        /// <summary>
        /// Disposes the MapControl.
        /// </summary>
        public void Dispose()
        {
            // Subscriptions are removed before layers are touched, so clearing the layer
            // collection below does not run Layers_CollectionChanged.
            this.UnsubscribeFromEvents();

            // Detach handlers to child layers
            if (Map != null)
            {
                foreach (var l in Map.Layers)
                {
                    // Each layer is detached from this control's renderer handler. Batch-update
                    // layers also lose the graphics handler and have their data source cleared,
                    // and any layer implementing IDisposable is disposed.
                    l.PropertyChanged -= Layer_PropertyChanged;
                    BatchUpdateGraphicsLayer bugl = l as BatchUpdateGraphicsLayer;
                    if (bugl != null)
                    {
                        bugl.Graphics.CollectionChanged -= Graphics_CollectionChanged;
                        if (bugl.DataSource != null)
                            bugl.DataSource.Clear();
                    }
                    if (l is IDisposable)
                    {
                        ((IDisposable)l).Dispose();
                    }
                }
                // Setting Map to null after the clear runs the setter, which unhooks the map
                // handlers again (removing an absent handler does nothing), empties MapBorder,
                // clears the navigation control and points the popup at no map.
                Map.Layers.Clear();

                this.Map = null;
            }

            // Dispose the viewmodel
            if (ViewModel != null)
            {
                // The view model is disposed here, so a ViewModel passed into the constructor is
                // owned by this control from then on.
                ViewModel.Dispose();
                ViewModel = null;
            }
            this._confProvider = null;
            this.popupView = null;
            this.popupViewModel = null;
            if (this.NavigationControl != null)
            {
                this.NavigationControl.Map = null;
                this.NavigationControl.DataContext = null;
                this.NavigationControl = null;
            }
            this.MapContainer = null;
            this.MapBorder = null;
            this.SettingsContainer = null;
            this.SelectedMapRectangle = null;

            this.Root = null;
        }

        #endregion

        #region Private methods
        private void SetSelectionState(bool isSelected, bool isConfigShown = false)
        {
            // Shows the settings toggle when selected, checked according to isConfigShown, and
            // hides and unchecks it otherwise. The default of false means a plain selection change
            // never opens the settings panel.
            if (isSelected == true)
            {
                // Show the config button
                this.ButtonSettings.IsChecked = isConfigShown;
                this.ButtonSettings.Visibility = Visibility.Visible;

            }
            else
            {
                // Hide the config button
                this.ButtonSettings.IsChecked = false;
                this.ButtonSettings.Visibility = Visibility.Collapsed;
            }
        }

        private void onMouseDown(object source, Point coordinates)
        {
            // Pressing on the frame or its header captures the mouse on that element, so move and
            // up events keep reaching it if the pointer leaves it during a drag. The press point
            // becomes the reference for offsets, and IsMouseResize decides between resizing and
            // moving.
            if (source == this.SelectedMapRectangleHeader)
                this.SelectedMapRectangleHeader.CaptureMouse();
            else
            {
                if (source == this.SelectedMapRectangle)
                {
                    this.SelectedMapRectangle.CaptureMouse();
                }
            }
            _lastMousePosition = coordinates;
            if (IsMouseResize(coordinates))
            {
                this.MouseMode = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Resize;
                SetCursor(coordinates);

                // Raise the event
                OnControlResizeStart(null);
            }
            else
            {
                this.MouseMode = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Move;

                this.Cursor = Cursors.SizeAll;

                // Need to set the cursor in order to override the MapCursor.
                if (Mouse.OverrideCursor != this.Cursor) Mouse.OverrideCursor = this.Cursor;

                // Raise the event
                OnControlMoveStart(null);
            }

        }

        private void onMouseUp(object source, Point coordinates)
        {
            // The mode is read before it is reset, so the matching completion event can still be
            // raised after the state returns to Default. A release with no drag in progress raises
            // neither event.
            MouseMode mouseMode = this.MouseMode;
            this.MouseMode = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Default;
            this.Cursor = Cursors.Arrow;

            if (source == this.SelectedMapRectangleHeader)
                this.SelectedMapRectangleHeader.ReleaseMouseCapture();
            else
            {
                if (source == this.SelectedMapRectangle)
                {
                    this.SelectedMapRectangle.ReleaseMouseCapture();
                }
            }

            if (mouseMode == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Move)
            {
                // Raise the event.
                this.OnControlMoveComplete(null);
            }
            else if (mouseMode == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Resize)
            {
                // Raise the event.
                this.OnControlResizeComplete(null);
            }
        }

        /// <summary>
        /// Turns pointer positions into resize or move deltas. On edges that move the origin, a
        /// drag changes size and position by opposite amounts. Example for the left edge without
        /// the right-to-left flip: last X 10 and new X 4 give width +6 and X offset -6. Last X 4
        /// and new X 10 give width -6 and X offset +6. Last X 0 and new X -3 give width +3 and X
        /// offset -3. A move to the right that stays left of zero matches neither test and changes
        /// nothing.
        /// </summary>
        private void onMouseMove(double xCoordinate, double yCoordinate)
        {
            if (this.MouseMode == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Resize)
            {
                double x = 0, y = 0, xOffset = 0, yOffset = 0;

                // On a right-to-left sheet the horizontal edges swap roles: the right edge uses
                // the left-edge calculation, and at the end both horizontal deltas are negated.
                bool flipHorizontal = RTLHelper.Instance.SheetDisplayRightToLeft;

                switch (this.ResizeDirection)
                {
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.Left:
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.Right:

                        // Left edge, or right edge when flipped: the two tests below are exclusive
                        // and cover movement to the right and to the left, as in the example
                        // above.
                        if ((this.ResizeDirection == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.Left && !flipHorizontal) ||
                            (this.ResizeDirection == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.Right && flipHorizontal))
                        {
                            if ((xCoordinate <= 0 && xCoordinate < this._lastMousePosition.X) ||
                                (this._lastMousePosition.X < xCoordinate && this._lastMousePosition.X >= 0 && xCoordinate >= 0))
                            {
                                xOffset = (xCoordinate - this._lastMousePosition.X);
                                x = -xOffset;
                            }

                            if (this._lastMousePosition.X > xCoordinate && this._lastMousePosition.X >= 0 && xCoordinate >= 0)
                            {
                                x = this._lastMousePosition.X - xCoordinate;
                                xOffset = -x;
                            }
                        }
                        else
                        {
                            // Right edge, or left edge when flipped: the width follows the plain
                            // horizontal distance moved, and the position stays put.
                            x = (xCoordinate - this._lastMousePosition.X);
                        }
                        break;
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.Top:

                        // Top edge: the same rules as the left edge, applied to Y. Moving up grows
                        // the height and shifts the control up by the same amount.
                        if ((yCoordinate <= 0 && yCoordinate < this._lastMousePosition.Y) ||
                            (this._lastMousePosition.Y < yCoordinate && this._lastMousePosition.Y >= 0 && yCoordinate >= 0))
                        {
                            yOffset = (yCoordinate - this._lastMousePosition.Y);
                            y = -yOffset;
                        }
                        break;
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.Bottom:
                        // Bottom edge: only the height changes, by the vertical distance moved.
                        y = (yCoordinate - this._lastMousePosition.Y);
                        break;
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.TopRight:
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.TopLeft:

                        if ((this.ResizeDirection == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.TopLeft && !flipHorizontal) ||
                            (this.ResizeDirection == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.TopRight && flipHorizontal))
                        {
                            // Upper corner on the origin side: both axes use the origin-moving
                            // rules, so dragging up and outward grows both dimensions while
                            // shifting the control by the same amounts.
                            if ((xCoordinate <= 0 && xCoordinate < this._lastMousePosition.X) ||
                                (this._lastMousePosition.X < xCoordinate && this._lastMousePosition.X >= 0 && xCoordinate >= 0))
                            {
                                xOffset = (xCoordinate - this._lastMousePosition.X);
                                x = -xOffset;
                            }

                            if (this._lastMousePosition.X > xCoordinate && this._lastMousePosition.X >= 0 && xCoordinate >= 0)
                            {
                                x = this._lastMousePosition.X - xCoordinate;
                                xOffset = -x;
                            }

                            if ((yCoordinate <= 0 && yCoordinate < this._lastMousePosition.Y) ||
                               (this._lastMousePosition.Y < yCoordinate && this._lastMousePosition.Y >= 0 && yCoordinate >= 0))
                            {
                                yOffset = (yCoordinate - this._lastMousePosition.Y);
                                y = -yOffset;
                            }
                        }
                        else
                        {
                            // Upper corner on the far side: the vertical part uses the
                            // origin-moving rules, while the width follows the plain horizontal
                            // distance.
                            if ((yCoordinate <= 0 && yCoordinate < this._lastMousePosition.Y) ||
                                 (this._lastMousePosition.Y < yCoordinate && this._lastMousePosition.Y >= 0 && yCoordinate >= 0))
                            {
                                yOffset = (yCoordinate - this._lastMousePosition.Y);
                                y = -yOffset;
                            }

                            x = (xCoordinate - this._lastMousePosition.X);
                        }
                        break;
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.BottomRight:
                    case ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.BottomLeft:

                        // Lower corner on the origin side: the horizontal origin-moving rules
                        // apply, and the height follows the plain vertical distance because the
                        // bottom edge never moves the origin.
                        if ((this.ResizeDirection == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.BottomLeft && !flipHorizontal) ||
                            (this.ResizeDirection == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ResizeDirection.BottomRight && flipHorizontal))
                        {
                            if ((xCoordinate <= 0 && xCoordinate < this._lastMousePosition.X) ||
                                (this._lastMousePosition.X < xCoordinate && this._lastMousePosition.X >= 0 && xCoordinate >= 0))
                            {
                                xOffset = (xCoordinate - this._lastMousePosition.X);
                                x = -xOffset;
                            }

                            if (this._lastMousePosition.X > xCoordinate && this._lastMousePosition.X >= 0 && xCoordinate >= 0)
                            {
                                x = this._lastMousePosition.X - xCoordinate;
                                xOffset = -x;
                            }
                            y = (yCoordinate - this._lastMousePosition.Y);
                        }
                        else
                        {
                            // Lower corner on the far side: neither origin coordinate moves, and
                            // width and height follow the pointer directly.
                            x = (xCoordinate - this._lastMousePosition.X);
                            y = (yCoordinate - this._lastMousePosition.Y);
                        }

                        break;
                }

                // Example of the flip: a width delta of 6 with an X offset of -6 becomes a width
                // delta of -6 with an X offset of 6.
                if (flipHorizontal)
                {
                    x = -x;
                    xOffset = -xOffset;
                }

                // Only a resize updates the reference point, so each resize event carries the
                // change since the previous event.
                this._lastMousePosition = new Point(xCoordinate, yCoordinate);

                // Raise the event.
                OnControlResize(new ControlResizeArgs
                {
                    WidthOffset = x,
                    HeightOffset = y,
                    XOffset = xOffset,
                    YOffset = yOffset
                });
            }
            else if (this.MouseMode == ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.MouseMode.Move)
            {
                // Move offsets are measured from the point stored at mouse-down, because this
                // branch leaves _lastMousePosition unchanged. Each event therefore carries the
                // total displacement of the drag so far.
                double x = (xCoordinate - this._lastMousePosition.X);
                double y = (yCoordinate - this._lastMousePosition.Y);

                // Raise the event.
                OnControlMove(new ControlMoveArgs { XOffset = x, YOffset = y });
            }
        }

        /// <summary>
        /// Returns true when the point lies in any of seven hit rectangles built from the current
        /// ActualWidth and ActualHeight: 20-pixel squares at three corners, a 40-pixel square at
        /// the bottom-right, and three further rectangles. Example for a 300 by 200 control: a
        /// press at (295, 5) falls in the top-right square, so it resizes. A press at (150, 100) is
        /// in none of them, so it moves the control.
        /// </summary>
        private bool IsMouseResize(System.Windows.Point point)
        {
            Rect topLeftResize = new Rect(0, 0, 20, 20);
            Rect topRightResize = new Rect(ActualWidth - 20, 0, 20, 20);
            Rect bottomLeftResize = new Rect(0, ActualHeight - 20, 20, 20);
            Rect bottomRightResize = new Rect(ActualWidth - 40, ActualHeight - 40, 40, 40);

            Rect leftResize = new Rect(0, 20, 20, ActualHeight - 20);
            Rect rightResize = new Rect(ActualWidth - 20, 20, ActualHeight - 20, ActualWidth);
            Rect topResize = new Rect(20, ActualHeight - 20, ActualWidth - 20, ActualHeight);
            if (topLeftResize.Contains(point) || topRightResize.Contains(point) || bottomLeftResize.Contains(point) || bottomRightResize.Contains(point) || leftResize.Contains(point) || rightResize.Contains(point) || topResize.Contains(point))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the mouse cursor based on the mouse position.
        /// </summary>
        /// <param name="point">The mouse position relative to the widget.</param>
        private void SetCursor(System.Windows.Point point)
        {

        }

        /// <summary>
        /// Replaces each layer flagged as using the ArcGIS Online token with a prepared clone at
        /// the same index, walking backwards as RefreshLayersWithErrors does. A layer whose cloning
        /// or preparation throws is left as it was.
        /// </summary>
        private void ReloadLayersWithToken()
        {
            if (Map == null) return;
            for (int index = Map.Layers.Count - 1; index >= 0; index--)
            {
                ESRI.ArcGIS.Client.Layer layer = Map.Layers[index];
                if (LayerExtensibility.GetUsesAGOLToken(layer))
                {
                    try
                    {
                        ESRI.ArcGIS.Client.Layer clone = LayerHelper.CloneLayer(layer);
                        if (clone != null)
                        {
                            ESRI.ArcGIS.Client.Layer layerWithToken = PrepareLayerForAdd(clone);
                            Map.Layers.RemoveAt(index);

                            GraphicsLayer gl = clone as GraphicsLayer;
                            if (gl != null)
                            {
                                gl.Initialized += GraphicsLayer_Initialized;
                            }
                            Map.Layers.Insert(index, layerWithToken);
                        }
                    }
                    catch
                    {
                        // Some layer clone might cause an exception, since we don't want the app 
                        // to crash we continue.
                    }
                }
            }
        }

        /// <summary>
        /// Applies the default renderer and the post-initialization steps, then removes itself from
        /// the layer, so it runs at most once per subscription.
        /// </summary>
        private void GraphicsLayer_Initialized(object sender, EventArgs e)
        {
            GraphicsLayer layer = sender as GraphicsLayer;

            if (layer != null)
            {
                SetDefaultFeatureLayerRenderer(layer as FeatureLayer);
                this.OnGraphicsLayerInitialized(layer);
                layer.Initialized -= GraphicsLayer_Initialized;
            }
        }
        private void ProcessDynamicLayer(ArcGISDynamicMapServiceLayer layer)
        {
            // A dynamic layer carries portal item data and an item ID as attached values. When
            // item data is present, both are handed to WebMapHelper to apply to the layer;
            // otherwise the layer is left as it is.
            string dynamicItemData = LayerExtensibility.GetDynamicItemData(layer);
            string dynamicItemId = LayerExtensibility.GetDynamicItemId(layer);

            // Dynamic layer item from portal.arcgis.com
            if (!string.IsNullOrEmpty(dynamicItemData))
            {
                WebMapHelper.ProcessDynamicMapServiceLayerProperties(layer, dynamicItemData,
                    dynamicItemId);
            }
        }
        
        private void OnGraphicsLayerInitialized(GraphicsLayer layer)
        {
            if (layer != null)
            {
                // Convert ESRI.ArcGIS.Client.Toolkit.Symbols.ImageFillSymbol to ESRI.ArcGIS.Client.Symbols.ImageFillSymbol
                SymbolJsonHelper.ConvertToImageFillSymbols(layer.Renderer);

                // SimpleMarkerSymbol in v3.3 and earlier has size that is not NaN. In v3.4 and later size is NaN.
                // Feature Layers created with old version will render with larger points because of this fact.
                // Setting the size once will make sure the symbol is the way we expect (similar to XML Config deserialization)
                SymbolJsonHelper.AdjustSimpleMarkerSymbols(layer.Renderer);

                // Restore LayerInfo from Feature Service
                if (LayerExtensibility.GetLayerInfo(layer) == null)
                {
                    FeatureLayer featureLayer = layer as FeatureLayer;
                    // LayerInfo is rebuilt only when none is attached and the feature service has
                    // reported its own. The header field is the service's display field, or the
                    // first field when that is empty. Example: fields OBJECTID and NAME with no
                    // display field give a header of OBJECTID, and both fields become columns.
                    if (featureLayer != null && featureLayer.LayerInfo != null)
                    {
                        LayerInfo li = new LayerInfo();
                        li.HeaderField = featureLayer.LayerInfo.DisplayField;
                        if (featureLayer.LayerInfo.Fields != null)
                        {
                            foreach (var c in featureLayer.LayerInfo.Fields.Select(field => Column.ColumnFromField(field)).ToList())
                            {
                                li.Fields.Add(c);
                            }
                            if (string.IsNullOrEmpty(li.HeaderField) && featureLayer.LayerInfo.Fields.Count > 0)
                                li.HeaderField = featureLayer.LayerInfo.Fields.First().Name;
                        }
                        LayerExtensibility.SetLayerInfo(featureLayer, li);
                    }
                }

                // Restore TypeIdField and Feature Type from Feature Service (for v1 Maps only)
                if (layer is FeatureLayer)
                {
                    FeatureLayer featureLayer = layer as FeatureLayer;
                    // This reads the attached LayerInfo, which the step above has just created if
                    // it was missing and the service supplied one, and copies the type ID field
                    // and feature types onto it.
                    if(featureLayer.LayerInfo != null && 
                        !string.IsNullOrEmpty(featureLayer.LayerInfo.TypeIdField))
                    {
                        LayerInfo li = LayerExtensibility.GetLayerInfo(layer);
                        li.TypeIdField = featureLayer.LayerInfo.TypeIdField;
                        li.FeatureTypes = featureLayer.LayerInfo.FeatureTypes;
                        LayerExtensibility.SetLayerInfo(featureLayer, li);
                    }
                }

                // Instantiate Dataset
                string dataSet = LayerExtensibility.GetDataset(layer);
                // A non-empty attached dataset holds JSON for a list of persisted graphics. Each
                // entry is rebuilt as a Graphic whose FID attribute is its position, so three
                // entries get 0, 1 and 2, and the new collection replaces the layer's graphics. If
                // deserialization yields null, the existing graphics stay.
                if (!string.IsNullOrEmpty(dataSet))
                {
                    JsonSerializer js = new JsonSerializer();
                    List<PersistedGraphic> pgList = js.LoadObject<List<PersistedGraphic>>(dataSet);
                    if (pgList != null)
                    {
                        GraphicCollection gc = new GraphicCollection();
                        for (int i = 0; i < pgList.Count; i++)
                        {
                            var graphic = pgList[i].ToGraphic();
                            graphic.Attributes["FID"] = i;
                            gc.Add(graphic);
                        }
                        layer.Graphics = gc;
                    }
                }

                // This method is responsible for the initial loading of graphics in a layer, so we don't update graphics after this point unless the information has changed.
                layer.Initialized -= GraphicsLayer_Initialized;
            }
        }

        private void SubscribeToMapEvents(Map map, Boolean subcribe)
        {
            // Works on the _map field, not on the map argument, which is only tested for null.
            // Callers must therefore invoke it while _map is the map whose handlers are meant, as
            // the Map setter does before and after assigning. Unsubscribing also removes the
            // one-shot ExtentChanged handler that Map_SizeChanged may have left attached.
            if (map != null)
            {
                if (subcribe == true)
                {
                    _map.Layers.CollectionChanged += this.Layers_CollectionChanged;
                    _map.SizeChanged += this.Map_SizeChanged;
                    (_map).PreviewMouseWheel += Map_PreviewMouseWheel;
                }
                else
                {
                    _map.Layers.CollectionChanged -= this.Layers_CollectionChanged;
                    _map.SizeChanged -= this.Map_SizeChanged;
                    _map.ExtentChanged -= this.RestoreSnapToLevelsOnExtentChanged;
                    (_map).PreviewMouseWheel -= Map_PreviewMouseWheel;
                }
            }
        }

        public void SubscribeToEvents(bool subscribe)
        {
            // Attaches (true) or detaches (false) the control-level handlers for settings,
            // sign-in, configuration results, the selection frame and its header, Loaded, MouseUp
            // and the view model. Each source is tested for null first, so a source that is
            // missing when this runs is skipped. Calling with true twice attaches duplicate
            // handlers.
            if (subscribe == true)
            {
                // Listen to the application settings changed event
                if (ApplicationSettings.Instance != null)
                {
                    ApplicationSettings.Instance.PropertyChanged += this.ApplicationSettings_PropertyChanged;
                }

                // Listen to ArcGIS Online sign in/out
                if (Five20Environment.ArcGISOnline != null
                    && Five20Environment.ArcGISOnline.User != null)
                {
                    // The sign-in handler is attached only if the ArcGIS Online user object exists
                    // at subscription time; a user object created later is not watched.
                    Five20Environment.ArcGISOnline.User.SignedInOut += User_SignedInOut;
                }

                if (this._confProvider != null)
                {
                    // Completion and failure handlers are attached here, before Loaded can start
                    // the request in OnLoaded.
                    this._confProvider.GetConfigurationCompleted += this.ConfProvider_GetConfigurationCompleted;
                    this._confProvider.GetConfigurationFailed += this.ConfProvider_GetConfigurationFailed;
                }

                if (this.SelectedMapRectangle != null)
                {
                    this.SelectedMapRectangle.MouseLeave += SelectedMapRectangle_MouseLeave;
                    this.SelectedMapRectangle.MouseDown += SelectedMapRectangle_MouseDown;
                    this.SelectedMapRectangle.MouseMove += SelectedMapRectangle_MouseMove;
                    this.SelectedMapRectangle.MouseUp += SelectedMapRectangle_MouseUp;
                }
                if (this.SelectedMapRectangleHeader != null)
                {
                    // The header shares the frame's handlers, so dragging either one follows the
                    // same path.
                    this.SelectedMapRectangleHeader.MouseLeave += SelectedMapRectangle_MouseLeave;
                    this.SelectedMapRectangleHeader.MouseDown += SelectedMapRectangle_MouseDown;
                    this.SelectedMapRectangleHeader.MouseMove += SelectedMapRectangle_MouseMove;
                    this.SelectedMapRectangleHeader.MouseUp += SelectedMapRectangle_MouseUp;
                }



                this.Loaded += this.OnLoaded;
                this.MouseUp += this.MapControl_MouseUp;

                if (this.ViewModel != null)
                {
                    this.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
                }
            }
            else
            {
                // Stop listening to the application settings changed event
                if (ApplicationSettings.Instance != null)
                {
                    ApplicationSettings.Instance.PropertyChanged -= this.ApplicationSettings_PropertyChanged;
                }

                // Stop listening to ArcGIS Online sign in/out
                if (Five20Environment.ArcGISOnline != null
                    && Five20Environment.ArcGISOnline.User != null)
                {
                    Five20Environment.ArcGISOnline.User.SignedInOut -= User_SignedInOut;
                }

                if (this._confProvider != null)
                {
                    this._confProvider.GetConfigurationCompleted -= this.ConfProvider_GetConfigurationCompleted;
                    this._confProvider.GetConfigurationFailed -= this.ConfProvider_GetConfigurationFailed;
                }

                if (this.SelectedMapRectangle != null)
                {
                    this.SelectedMapRectangle.MouseLeave -= SelectedMapRectangle_MouseLeave;
                    this.SelectedMapRectangle.MouseDown -= SelectedMapRectangle_MouseDown;
                    this.SelectedMapRectangle.MouseMove -= SelectedMapRectangle_MouseMove;
                    this.SelectedMapRectangle.MouseUp -= SelectedMapRectangle_MouseUp;
                }
                if (this.SelectedMapRectangleHeader != null)
                {
                    this.SelectedMapRectangleHeader.MouseLeave -= SelectedMapRectangle_MouseLeave;
                    this.SelectedMapRectangleHeader.MouseDown -= SelectedMapRectangle_MouseDown;
                    this.SelectedMapRectangleHeader.MouseMove -= SelectedMapRectangle_MouseMove;
                    this.SelectedMapRectangleHeader.MouseUp -= SelectedMapRectangle_MouseUp;
                }

                this.Loaded -= this.OnLoaded;
                this.MouseUp -= this.MapControl_MouseUp;

                if (this.ViewModel != null)
                {
                    this.ViewModel.PropertyChanged -= this.ViewModel_PropertyChanged;
                }
            }

        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Pushes view-model changes to the current map. A new selection colour goes to every
            // graphics layer, and layers holding at least one selected graphic are refreshed so
            // the change shows at once. A SnapToLevels change is copied straight to the map.
            // Nothing happens while no map is assigned.
            if (this._map != null)
            {
                if (e.PropertyName == "SelectionColor")
                {
                    foreach (ESRI.ArcGIS.Client.Layer l in _map.Layers)
                    {
                        GraphicsLayer gl;
                        if ((gl = l as GraphicsLayer) != null)
                        {
                            LayerHelper.SetSelectionColor(gl, this.ViewModel.SelectionColor);

                            // If there are any selected graphics, refresh the layer to update the selection color.
                            if (LayerHelper.GetGraphics(gl).Any(g => g.Selected))
                            {
                                gl.Refresh();
                            }
                        }
                    }
                }
                else if (e.PropertyName == "SnapToLevels")
                {
                    this._map.SnapToLevels = this.ViewModel.SnapToLevels;
                }
            }
        }

        private ESRI.ArcGIS.Client.Layer PrepareLayerForAdd(ESRI.ArcGIS.Client.Layer layer)
        {
            // Adjusts a layer just before it enters the map and returns the object to insert,
            // which may be a different instance. Bing layers get the current key. In accelerated
            // display, a FlareClusterer is converted to its native form and a feature layer is
            // wrapped. This reads Map.UseAcceleratedDisplay, so a map must be assigned before it
            // is called.
            if (layer is ESRI.ArcGIS.Client.Bing.TileLayer)
            {
                ((ESRI.ArcGIS.Client.Bing.TileLayer)layer).Token = ApplicationSettings.Instance.BingKey;
            }

            GraphicsLayer graphicsLayer = layer as GraphicsLayer;
            if (graphicsLayer != null)
            {
                if (Map.UseAcceleratedDisplay && graphicsLayer.Clusterer != null &&
                    graphicsLayer.Clusterer is FlareClusterer)
                {
                    FlareClusterer clusterer = (FlareClusterer)graphicsLayer.Clusterer;
                    graphicsLayer.Clusterer = NativeFlareClusterer.FromAPI(clusterer);
                }

                graphicsLayer.PropertyChanged -= Layer_PropertyChanged;
                // Graphics layers get the renderer watch here, detached first so a later pass
                // through Layers_CollectionChanged does not add a second one.
                graphicsLayer.PropertyChanged += Layer_PropertyChanged;
            }

            LayerHelper.HandleLayerInitializationFailure(layer);

            if (Map.UseAcceleratedDisplay && layer is FeatureLayer)
            {
                    layer = ClusteringEmbeddedFeatureLayer.FromFeatureLayer((FeatureLayer)layer);
            }

            return layer;
        }

        private void LoadMap(UserControl mapContainer)
        {
            // Moves the map out of the configuration container into this control. Its layers are
            // taken out and then re-added after the map is assigned, so each one passes through
            // PrepareLayerForAdd and Layers_CollectionChanged. The map stays disabled while the
            // layers go back in, and ControlLoaded is raised afterwards.
            UserControl ctrl;
            if ((ctrl = mapContainer) != null)
            {
                Map map;
                if ((map = ctrl.Content as Map) != null)
                {              
                    // Disable map to make Add layers faster.
                    map.IsEnabled = false;

                    // Save snap levels property
                    this.ViewModel.SnapToLevels = map.SnapToLevels;

                    // The array is a snapshot, so clearing the collection on the next line does
                    // not lose the layers.
                    ESRI.ArcGIS.Client.Layer[] layers = map.Layers.ToArray();
                    map.Layers.Clear();

                    // Content is emptied before the map is assigned, because the Map setter places
                    // the map inside MapBorder, and a WPF element can have only one logical
                    // parent.
                    ctrl.Content = null;
                    this.Map = map;

                    foreach (ESRI.ArcGIS.Client.Layer layer in layers)
                    {
                        // HACK: This is a hack that should be placed in MapExtension at some point (maybe).
                        //       Ensures that only base maps are visible in the MapContents control on the add-in side.
                        //       Base maps are now filtered out of layer lists in the Attributes table and Copy/Paste Symbology dialong.
                        //       This filter still does not work on the browser since the base map is added AFTER the Map.Layers list is
                        //       used to populate the filter. Adding a hack in result has been deemed appropriate.
                        if (ESRI.ArcGIS.Client.WebMap.Document.GetIsBaseMap(layer))
                        {
                            layer.SetValue(LayerExtensibility.VisibleInMapContentsProperty, false);

                            // Check reference layer
                            IDictionary<string, object> layerWebMapData = layer.GetValue(ESRI.ArcGIS.Client.WebMap.Document.WebMapDataProperty) as IDictionary<string, object>;
                            // A base-map layer whose web-map data contains an isReference key is
                            // marked as a reference layer, whatever the key's value.
                            if (layerWebMapData != null && layerWebMapData.ContainsKey("isReference"))
                            {
                                layer.SetValue(LayerExtensibility.IsReferenceLayerProperty, true);
                            }
                        }

                        // Map now returns the same instance whose layers were cleared, and the
                        // setter has subscribed Layers_CollectionChanged, so every add runs that
                        // handler.
                        Map.Layers.Add(PrepareLayerForAdd(layer));
                    }

                    // Enable the map again now that the layers are added.
                    map.IsEnabled = true;

                    // Raise the ControlLoaded event.
                    OnControlLoaded(null);
                }
            }
        }

        private void ButtonSettings_Checked(object sender, RoutedEventArgs e)
        {
            // Checking the settings toggle hides any visible popup.
            if (popupViewModel != null) popupViewModel.ViewVisible = false; 
        }

        private void Map_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Map map = sender as Map;
            if (map != null)
            {
                // The maximum resolution is recomputed from the new width on every size change.
                LimitMaxResolution(map);

                if (map.SnapToLevels)
                {
                    // When the map grows in either dimension from a non-empty, non-zero previous
                    // size, SnapToLevels is switched off until the next extent change, so the map
                    // can keep an unsnapped resolution. A first layout with an empty or zero
                    // previous size never takes this path.
                    if (!(e.PreviousSize.IsEmpty)
                        && e.PreviousSize.Width > 0 && e.PreviousSize.Height > 0
                        && ((e.WidthChanged && e.PreviousSize.Width < e.NewSize.Width)
                            || (e.HeightChanged && e.PreviousSize.Height < e.NewSize.Height)))
                    {
                        // Temporarily disable SnapToLevels until extent is changed
                        // to prevent overriding what we are doing here.
                        map.SnapToLevels = false;
                        // Restore SnapToLevels on the next map extent change
                        map.ExtentChanged -= RestoreSnapToLevelsOnExtentChanged;
                        map.ExtentChanged += RestoreSnapToLevelsOnExtentChanged;
                    }
                }
            }
        }

        private void RestoreSnapToLevelsOnExtentChanged(object sender, ExtentEventArgs e)
        {
            Map map = sender as Map;
            // Detaches itself before restoring, so it runs once per attachment, and leaves
            // SnapToLevels alone if something has already turned it back on.
            map.ExtentChanged -= RestoreSnapToLevelsOnExtentChanged;
            if (!map.SnapToLevels)
            {
                map.SnapToLevels = true;
            }
        }

        private void Map_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            Map map = (Map)sender;

            // Zooming out with the wheel (negative delta) while snapping is on is handled here
            // instead of by the map when the next level would pass the wrap-around limit. The
            // target is the smaller of MaximumResolution and world width over control width,
            // centred on the pointer. Example: world width 1000 on 500 pixels gives 2, but
            // LimitMaxResolution has set 1000 / 500.5, so about 1.998 wins.
            if (map.SnapToLevels && e.Delta < 0 && ZoomBeyondWrapAroundResolution(map))
            {
                // Map.Zoom ZoomFactor adjustment causes too zoom out past the user defined levels
                e.Handled = true;
                map.SnapToLevels = false;
                // Zoom beyond snap levels 
                // Zoom out to narrowest extent that fits within both the world extent
                // and the control bounds.
                double narrowestResolution = map.MaximumResolution;
                double worldWidth = ESRI.ArcGIS.Client.Geometry.SpatialReference.WorldWidth(map.SpatialReference);
                if (!double.IsNaN(worldWidth))
                {
                    narrowestResolution = Math.Min(narrowestResolution, worldWidth / map.ActualWidth);
                }
                map.ZoomToResolution(narrowestResolution, map.ScreenToMap(e.GetPosition(map)));
                // Restore snap levels
                map.SnapToLevels = true;
            }
        }

        private void ZoomFullExtentOverride_Click(object sender, RoutedEventArgs e)
        {
            if (Map != null)
            {
                // Snapping is turned off for the zoom and restored afterwards, so the full extent
                // of all layers is applied without snapping to a level. The setting stays off if
                // it was already off.
                bool snapToLevels = Map.SnapToLevels;
                if (snapToLevels)
                {
                    Map.SnapToLevels = false;
                }
                Map.ZoomTo(Map.Layers.GetFullExtent());
                if (snapToLevels)
                {
                    Map.SnapToLevels = true;
                };
            }

        }

        private void ZoomOutButtonOverride_Click(object sender, RoutedEventArgs e)
        {
            if (Map != null)
            {
                // The button zooms by the reciprocal of ZoomFactor. Snapping is suspended only
                // when that step would pass the wrap-around limit, and it is restored right after.
                bool needToReset = ZoomBeyondWrapAroundResolution(Map);
                if (needToReset) Map.SnapToLevels = false;
                Map.Zoom(1.0 / Map.ZoomFactor);
                if (needToReset) Map.SnapToLevels = true;
            }
        }

        /// <summary>
        /// Half a pixel is added to the control width when the maximum resolution is computed.
        /// Example: a world width of 1000 at 499.5 pixels gives 1000 / 500 = 2 instead of about
        /// 2.002.
        /// </summary>
        const double WorldWidthAdjustmentFactor = 0.5;

        /// <summary>
        /// Limits MaximumResolution to world extent width in map control pixels.
        /// </summary>
        /// <param name="map">ESRI.ArcGIS.Client.Map object.</param>
        private void LimitMaxResolution(Map map)
        {
            // Applies only while wrap-around is active and the spatial reference has a defined
            // world width; otherwise MaximumResolution is left as it was.
            if (map.WrapAroundIsActive 
                && map.ActualWidth > 0)  // Check for divide by zero as ActualWidth may be zero in Silverlight when not visible or not in the visual tree
            {
                double worldWidth = ESRI.ArcGIS.Client.Geometry.SpatialReference.WorldWidth(map.SpatialReference);
                if (!double.IsNaN(worldWidth))
                {
                    double maxResolution = worldWidth / (map.ActualWidth + WorldWidthAdjustmentFactor);
                    map.MaximumResolution = maxResolution;
                }
            }
        }

        /// <summary>
        /// Determines whether the map is already zoomed out to a wrap-around resolution.
        /// </summary>
        /// <param name="map">ESRI.ArcGIS.Client.Map object.</param>
        /// <returns>True if the map is already zoomed out to a wrap-around resolution, otherwise False.</returns>
        private bool ZoomBeyondWrapAroundResolution(Map map)
        {
            // Check if the map remains snapped to levels after zooming out by Zoom Factor.
            if (map.SnapToLevels && map.WrapAroundIsActive)
            {
                // A spatial reference without a known world width (NaN) never counts as beyond the
                // limit.
                double worldWidth = ESRI.ArcGIS.Client.Geometry.SpatialReference.WorldWidth(map.SpatialReference);
                if (!double.IsNaN(worldWidth))
                {
                    double nextResolution = map.Resolution * map.ZoomFactor;

                    // NOTE: Using width instead of the recommended LimitMaxResolution
                    //       algorithm allows the map control to display the entire 
                    //       world extent without wasting real estate.
                    // NOTE: Need to use ActualWidth here because MapControl is the parent container and ActualWidth must be used for rendering calculations.
                    //       Using Width, will cause an assertion when Width has not been "set" as might be the case when hosted on Office.
                    double maxResolution = worldWidth / map.ActualWidth;

                    // Example: a world width of 1000 on a 500-pixel control gives a limit of 2. At
                    // resolution 1.5 with a zoom factor of 2, the next level would be 3, which
                    // exceeds 2, so this returns true and the callers suspend snapping.
                    if (nextResolution > maxResolution)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

    }
}
