using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>Abstract base class for geographic model containers.</summary>
    /// <remarks>
    /// <para>GeographicModels derive from this class and provide containers to store one or more Layer
    /// objects. The model has a coordinate system referred to as a spatial reference, and an optional
    /// set of properties describing the basemap or background of the model.</para>
    /// <para>
    /// Instances of this class will always be one of the following types (some may require a specific license level):
    /// Map, Scene
    /// </para>
    /// <para>
    /// Live examples using this API:
    /// <ConceptualLink Topic="ArcGIS Online Search">ArcGIS Online Search Sample (Maps and Scenes)</ConceptualLink>
    /// </para>
    /// </remarks>
    [ContentProperty("OperationalLayers")]
    public abstract class GeoModel : INotifyPropertyChanged, ICoreInstanceOwner, ILoadable, ICoreCallback_GeoModel_BasemapChanged
    {
        // NOTE: CoreGeoModel can be a Map or a Scene, use type if behavior changes

        private readonly CoreGeoModel _coreReference;
        private readonly LoadableObjectHandler<CoreGeoModel> _loadHandler;

        /// <summary>The synchronization context to use for marshaling events to the UI thread.</summary>
        private readonly SynchronizationContext _context;

        /// <summary>Initializes the common properties.</summary>
        /// <remarks> The <paramref name="basemap"/> is used to preserve the layers on Basemap after C# set the Basemap.</remarks>
        private protected GeoModel(CoreGeoModel coreGeoModel, bool suppressEvents = false, Basemap? basemap = null)
        {
            _coreReference = coreGeoModel;
            _coreReference.SetInstanceOwner(this);

            // Use the current synchronization context if possible, to allow use from non-UI threads.
            _context = SynchronizationContext.Current ?? EventHelper.NoSyncContext;

            _basemap = basemap ?? Basemap.CreateFromCore(_coreReference.Basemap, _context);

            // While suppressing events, do not unsuppress them ever.
            _lazyOperationalLayers = new LayerCollection(coreGeoModel.OperationalLayers, _context);
            _lazyOperationalLayers.SuppressEvents = suppressEvents;
            Tables = new TableCollection(coreGeoModel.Tables, _context);

            _loadHandler = InitLoadable();
            coreGeoModel.SetBasemapChangedCallback(this);
        }

        private readonly object _thisLock = new object();

        /// <summary>Handle to update the state of this object after it has been loaded.</summary>
        private protected virtual void OnGeoModelLoaded(CoreSpatialReference? oldSR)
        {
            // Notify of the relevant changed properties.
            List<string> changedProperties = new List<string>();

            lock (_thisLock)
            {
                // Clear any cached values that might have changed.
                using var sr = _coreReference.SpatialReference;
                if (sr != null)
                {
                    if (oldSR == null || !oldSR.IsEqual(sr))
                    {
                        RuntimeLazy.Clear(out _lazySpatialReference, out _lazySpatialReferenceInitialized, _thisLock);
                        changedProperties.Add(nameof(SpatialReference));
                    }
                }

                // The FloorMap V2 Beta API didn't have Basemap property from Json in Map.FromJson(), it hardcoded to use default.Basemap
                if (_basemap == null)
                {
                    _basemap = Basemap.CreateFromCore(_coreReference.Basemap, _context);
                    changedProperties.Add(nameof(Basemap));
                }
                // If the content was created from a Portal item, update the state of the view viewpoints
                // and item, because these should have been populated by the JSON or item.
                if (IsCreatedFromUri || IsCreatedFromItem)
                {
                    if (_lazyInitialViewpoint == null)
                    {
                        using (var startingView = _coreReference.InitialViewpoint)
                        {
                            if (startingView != null)
                            {
                                RuntimeLazy.Clear(out _lazyInitialViewpoint, out _lazyInitialViewpointInitialized, _thisLock);
                                changedProperties.Add(nameof(InitialViewpoint));
                            }
                        }
                    }
                }
                if (IsCreatedFromUri && _coreReference.Item != null)
                {
                    RuntimeLazy.Clear(out _lazyItem, out _lazyItemInitialized, _thisLock);
                    changedProperties.Add(nameof(Item));
                }

                // Networks are not clearable
                if (_lazyTransportationNetworks != null)
                {
                    _lazyTransportationNetworks = null;
                    changedProperties.Add(nameof(TransportationNetworks));
                }

                RuntimeLazy.Clear(out _lazyFloorManager, out _lazyFloorManagerInitialized, _thisLock);
                if (FloorManager != null)
                {
                    changedProperties.Add(nameof(FloorManager));

                    if (_lazyFloorDefinition == null)
                    {
                        // FloorManager existence depends on whether there is a FloorDefinition
                        RuntimeLazy.Clear(out _lazyFloorDefinition, out _lazyFloorDefinitionInitialized, _thisLock);
                        changedProperties.Add(nameof(FloorDefinition));
                    }
                }
            }

            Loaded?.Invoke(this, EventArgs.Empty);

            _lazyOperationalLayers.SuppressEvents = false;

            // Invoke all the changed properties together
            if (changedProperties.Any())
            {
                OnPropertyChangedSyncContext(changedProperties);
            }
        }

        /// <summary>
        /// Gets a read-only collection of all layers in the model.
        /// </summary>
        /// <remarks>
        /// This property is read-only. It will return all layers added to the 
        /// <see cref="GeoModel.OperationalLayers" /> collection and recursively traverse all those
        /// layers and add their <see cref="Layer.Layers" /> to the collection.
        /// </remarks>
        public IReadOnlyList<Layer> AllLayers => RuntimeLazy.GetNonNull(ref _lazyAllLayers, _thisLock, this, t => new AllLayersObservable(t));
        private IReadOnlyList<Layer>? _lazyAllLayers;

        /// <summary>
        /// Gets or sets the basemap layer used as the background reference layer.
        /// </summary>
        /// <remarks>
        /// ArcGIS provides several basemap layers on ArcGIS Online which can be viewed in the
        /// <conceptual href="3443d3b8f2db4e5da37b21139a2389d4">basemap gallery</conceptual>. You can
        /// find other basemap layers shared by users or create your own.
        /// </remarks>
        /// <seealso cref="Basemap"/>
        /// <seealso cref="MapView"/>
        /// <seealso cref="SceneView"/>
        public Basemap? Basemap
        {
            get { return _basemap; }
            set
            {
                if (_basemap != value)
                {
                    bool oldBasemapExisted = _basemap != null;
                    try
                    {
                        _isUpdatingBasemap = true;
                        lock (_thisLock)
                        {
                            _coreReference.Basemap = value?.CoreBasemap;
                            _basemap = value;
                        }
                    }
                    finally
                    {
                        _isUpdatingBasemap = false;
                    }

                    // Notify listeners after changes complete
                    OnPropertyChanged();

                    // Trigger GC in case the old basemap had internal 3D basemap base layers
                    // that are valid but unreachable and would otherwise never be GCed on their own.
                    if (oldBasemapExisted)
                    {
                        GCHelper.Collect();
                    }
                }
            }
        }

        private Basemap? _basemap;
        private bool _isUpdatingBasemap;
        void ICoreCallback_GeoModel_BasemapChanged.BasemapChanged(CoreBasemap? oldBasemap)
        {
            // Ignore if the basemap was changed from this .NET side
            if (_isUpdatingBasemap) return;

            // Update the C# instance
            var newBasemap = Basemap.CreateFromCore(CoreGeoModel.Basemap, _context);
            lock (_thisLock)
            {
                _basemap = newBasemap;
            }

            OnPropertyChangedSyncContext(nameof(Basemap));
        }

        /// <summary>
        /// Gets a collection of pre-defined viewpoints (bookmarks) to place the camera at.
        /// </summary>
        /// <seealso cref="GeoView.SetViewpointCameraAsync(Camera)"/>
        /// <seealso cref="GeoView.GetCurrentViewpoint(ViewpointType)"/>
        public BookmarkCollection Bookmarks => RuntimeLazy.GetNonNull(ref _lazyBookmarks, _thisLock, _coreReference, c => new BookmarkCollection(c.Bookmarks, _context));
        private BookmarkCollection? _lazyBookmarks;

        /// <summary>
        /// Gets or sets the starting viewpoint for the GeoModel.
        /// </summary>
        /// <remarks>
        /// <para>If the Map is loaded from ArcGIS Portal, this viewpoint is the viewpoint of the item
        /// as stored in ArcGIS Portal. Otherwise, if you call <see cref="Load()">Load</see> without
        /// an InitialViewpoint, one will be generated instead.</para>
        /// </remarks>
        /// <seealso cref="GeoView.SetViewpointAsync(Viewpoint)"/> 
        /// <seealso cref="GeoView.GetCurrentViewpoint(ViewpointType)"/>
        [TypeConverter(typeof(UI.ViewpointConverter))]
        public Viewpoint? InitialViewpoint
        {
            get { return RuntimeLazy.Get(ref _lazyInitialViewpoint, ref _lazyInitialViewpointInitialized, _thisLock, _coreReference, c => Viewpoint.CreateFromCore(c.InitialViewpoint)); }
            set
            {
                if (_lazyInitialViewpoint != value)
                {
                    _coreReference.InitialViewpoint = value?.CoreViewpoint;
                    _lazyInitialViewpoint = value;
                    _lazyInitialViewpointInitialized = true;

                    OnPropertyChanged();
                }
            }
        }
        private Viewpoint? _lazyInitialViewpoint;
        private bool _lazyInitialViewpointInitialized;

        /// <summary>
        /// Gets the Item associated with the GeoModel.
        /// </summary>
        /// <remarks>
        /// This property is initialized from the <see cref="Load()">Load</see> method.
        /// </remarks>
        /// <seealso cref="GeoView.SetViewpointAsync(Viewpoint)"/> 
        /// <seealso cref="GeoView.GetCurrentViewpoint(ViewpointType)"/>
        public Portal.Item? Item
        {
            get
            {
                if (!_lazyItemInitialized && IsCreatedFromUri && LoadStatus != LoadStatus.Loaded)
                {
                    return null;
                }
                return RuntimeLazy.Get(ref _lazyItem, ref _lazyItemInitialized, _thisLock, _coreReference, c => Portal.Item.CreateFromCore(c.Item));
            }
            private protected set
            {
                lock (_thisLock)
                {
                    _coreReference.Item = value != null ? value.CoreItem : null;
                    _lazyItem = value;
                    _lazyItemInitialized = true;
                    OnPropertyChangedSyncContext(nameof(Item));
                }
            }
        }
        private Portal.Item? _lazyItem;
        private bool _lazyItemInitialized;

        /// <summary>Initializes <see cref="GeoModel"/> based on an ArcGIS Portal item.</summary>
        /// <param name="item">ArcGIS Portal item to construct this <see cref="GeoModel"/> from.</param>
        private protected void InitializeFromItem(Portal.Item item)
        {
            IsCreatedFromItem = true;
            _lazyItem = item;
            _lazyItemInitialized = true;
        }

        private protected void InitializeFromUri()
        {
            IsCreatedFromUri = true;
            _lazyItem = null;
            _lazyItemInitialized = true;
        }

        private protected bool IsCreatedFromUri { get; private set; }
        private protected bool IsCreatedFromItem { get; private set; }

        /// <summary>
        /// Gets or sets the settings used to control what additional data is loaded when the GeoModel is loaded.
        /// </summary>
        /// <remarks>
        /// This allows you to reduce workload by choosing to only load some of the data at any given time. This property
        /// also does not include any settings related to loading external web resources such as Portal content. Those
        /// settings are available in <see cref="ArcGISRuntimeEnvironment.LoadSettings"/>.
        /// </remarks>
        public LoadSettings LoadSettings
        {
            get { return RuntimeLazy.GetNonNull(ref _lazyLoadSettings, _thisLock, _coreReference, c => LoadSettings.CreateFromCore(c.LoadSettings)); }
            set
            {
                lock (_thisLock)
                {
                    _coreReference.LoadSettings = value?.CoreLoadSettings ?? throw new ArgumentNullException(nameof(value));
                    _lazyLoadSettings = value;
                }
                OnPropertyChanged();
            }
        }
        private LoadSettings? _lazyLoadSettings;

        /// <summary>
        /// Gets a collection of layers to display in the view.
        /// </summary>
        /// <remarks>
        /// GeographicModels allow you to add layers to display in a GeoView. Layers are read from a bottom up
        /// ordering with the first layer in the list drawn at the bottom of the visible view. You
        /// can reorder the layers by using the Move methods of the LayerCollection.
        /// 
        /// <para>Adding a FeatureLayer with a PopupDefinition supports displaying attribute data in the Popup UI. </para>
        /// <para>GroupLayers can be used to organize your Layers and you can nest them any number of times.</para>
        /// </remarks>
        public LayerCollection OperationalLayers
        {
            get { return _lazyOperationalLayers; }
            set
            {
                _coreReference.OperationalLayers = value?.CoreReference ?? throw new ArgumentNullException(nameof(value));
                _lazyOperationalLayers = value;
                OnPropertyChanged();
            }
        }
        private LayerCollection? _lazyOperationalLayers;

        /// <summary>
        /// Gets the spatial reference of the map.
        /// </summary>
        public Geometry.SpatialReference? SpatialReference => RuntimeLazy.Get(ref _lazySpatialReference, ref _lazySpatialReferenceInitialized, _thisLock, _coreReference, c => Geometry.SpatialReference.CreateFromCore(c.SpatialReference));
        private Geometry.SpatialReference? _lazySpatialReference;
        private bool _lazySpatialReferenceInitialized;

        /// <summary>
        /// Gets a collection of tables service by the GeoModel.
        /// </summary>
        public IList<Data.FeatureTable> Tables { get; }

        /// <summary>Gets an array of all transportation networks in the map or scene.</summary>
        public IReadOnlyList<Tasks.NetworkAnalysis.TransportationNetworkDataset> TransportationNetworks => 
            RuntimeLazy.GetNonNull(ref _lazyTransportationNetworks, _thisLock, _coreReference, c => c.TransportationNetworks.AsReadOnlyListTransportationNetworkDataset());
        private IReadOnlyList<Tasks.NetworkAnalysis.TransportationNetworkDataset>? _lazyTransportationNetworks;

        /// <summary>
        /// The expected version of the ArcGIS API/SDK/Server/Online used when broadcasting the model.
        /// </summary>
        /// <remarks>
        /// Typically developers should not need to set this property.
        /// </remarks>
        public string? Version => _coreReference.Version;

        /// <summary>
        /// Gets or sets the floor definition for this <see cref="GeoModel"/>.
        /// </summary>
        /// <remarks>
        /// This serves two main purposes: 
        /// To determine what vertical level is shown for multi-floor maps and scenes, and to define how to work with floor-aware facilities
        /// and layers displaying data from those facilities. <see cref="FloorManager"/>.
        /// 
        /// Additionally, this setting will disable loading any web maps or scenes that include a floor aware definition less than V2.0. 
        /// Additionally, this will prevent web maps and scenes that include a floors service as operational layers from loading successfully in your app.
        /// </remarks>
        /// <seealso cref="FloorManager"/>
        public Floor.GeoModelFloorDefinition? FloorDefinition
        {
            get { return RuntimeLazy.Get(ref _lazyFloorDefinition, ref _lazyFloorDefinitionInitialized, _thisLock, _coreReference, c => Floor.GeoModelFloorDefinition.CreateFromCore(c.FloorDefinition)); }
            set
            {
                lock (_thisLock)
                {
                    _coreReference.FloorDefinition = value?.CoreDefinition;
                    _lazyFloorDefinition = value;
                    _lazyFloorDefinitionInitialized = true;

                    _lazyFloorManager = null;
                    _lazyFloorManagerInitialized = false;
                }
                OnPropertyChanged();

                if (LoadStatus == LoadStatus.Loaded)
                {
                    OnPropertyChanged(nameof(FloorManager));
                }
            }
        }
        private Floor.GeoModelFloorDefinition? _lazyFloorDefinition;
        private bool _lazyFloorDefinitionInitialized;

        /// <summary>
        /// Manages aggregating floor-aware facilities and coordinating floor visibility in a floor-aware <see cref="GeoModel"/>.
        /// </summary>
        public Floor.FloorManager? FloorManager => RuntimeLazy.Get(ref _lazyFloorManager, ref _lazyFloorManagerInitialized, _thisLock, _coreReference, c => Floor.FloorManager.CreateFromCore(c.FloorManager));
        private Floor.FloorManager? _lazyFloorManager;
        private bool _lazyFloorManagerInitialized;

        /// <summary>Gets the geotriggers info used to configure server-dependent geotriggers.</summary>
        public Geotriggers.GeotriggersInfo? GeotriggersInfo => RuntimeLazy.GetNonNull(ref _lazyGeotriggersInfo, _thisLock, this, model => Geotriggers.GeotriggersInfo.CreateFromCore(model._coreReference.GeotriggersInfo, model._context));
        private Geotriggers.GeotriggersInfo? _lazyGeotriggersInfo;

        /// <summary>
        /// Gets the json string that does not match known properties for <see cref="GeoModel"/>.
        /// </summary>
        /// <remarks>
        /// Do not edit this value. It is only for reference and application specific use.
        /// </remarks>
        public string? UnusedJson => _coreReference.UnusedJSON;

        // Initialize the common Loadable logic
        private LoadableObjectHandler<CoreGeoModel> InitLoadable()
        {
            var handler = new LoadableObjectHandler<CoreGeoModel>(_coreReference, this);

            // Capture the old SR, which may be initialized for a Map by ConfigureMapFromResponse before the model is loaded
            var oldSR = _coreReference.SpatialReference;

            // If not loaded yet, add an event handler to change properties that may have been initialized early
            if (_coreReference.LoadStatus != CoreLoadStatus.Loaded)
            {
                handler.LoadEnded += (s, e) => OnGeoModelLoaded(oldSR);

                // Subscribe to LoadStatusChanged event
                handler.LoadStatusChanged += (s, e) => OnLoadStatusChanged(e);
            }
            
            // If already loaded, handle it now
            if (_coreReference.LoadStatus == CoreLoadStatus.Loaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
            {
                OnGeoModelLoaded(oldSR);
            }

            return handler;
        }

        // Help process the onLoadDone event
        private void OnLoadStatusChanged(LoadStatusEventArgs args)
        {
            // Notify of the load status change
            LoadStatusChanged?.Invoke(this, args);
            OnPropertyChangedSyncContext(nameof(LoadStatus));


            if (args.OldStatus == LoadStatus.FailedToLoad || args.Status == LoadStatus.FailedToLoad)
            {
                // If the error was cleared or changed from one exception to another, invoke the property change again in case the LoadError was mutated
                OnPropertyChangedSyncContext(nameof(LoadError));
            }
        }

        /// <summary>
        /// Starts an asynchronous file http request to attempt to load GeoModel information from the
        /// given uri.
        /// </summary>
        /// <seealso cref="RetryLoadAsync()">RetryLoadAsync()</seealso> 
        /// <returns>A task that represents the asynchronous request to attempt to load external resources for the Map.</returns>
        public Task LoadAsync()
        {
            return _loadHandler.LoadAsync();
        }

        /// <summary>Reattempts an asynchronous file http request to attempt to load information from the uri.</summary>
        /// <returns>A task that represents the asynchronous request to attempt to load external resources for the CoreMap.</returns>
        public Task RetryLoadAsync()
        {
            return _loadHandler.RetryLoadAsync();
        }

        /// <summary> Gets the <see cref="Esri.ArcGISRuntime.LoadStatus"/> of the GeoModel. </summary>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary> Gets the <see cref="ArcGISRuntimeException"/> that describes why the <see cref="GeoModel"/> did not load. </summary>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Attempts to cancel an asynchronous load of the CoreMap resources.
        /// </summary>
        public void CancelLoad()
        {
            _loadHandler.CancelLoad();
        }

        /// <summary>Event raised when the <see cref="GeoModel"/> has been loaded.</summary>
        /// <remarks>This event is raised while loading properties on the UI thread.  Avoid doing long-running work in
        /// this event.  Registering for this event late (e.g. after setting the object on the GeoView)
        /// will cause the event to not fire since the Loaded event has already been processed.</remarks>
        public event EventHandler<EventArgs>? Loaded;

        /// <summary>Event raised when the <see cref="LoadStatus"/> of the <see cref="GeoModel"/> changes.</summary>
        /// <remarks>This event is raised while loading properties on the UI thread.  Avoid doing long-running work in
        /// this event.</remarks>
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>Event raised when this object changes.</summary>
        /// <remarks>This event raised on the UI thread.</remarks>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Raise property changed events on the synchronization context.</summary>
        private protected void OnPropertyChangedSyncContext(IEnumerable<string> propertyNames)
        {
            EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyNames);
        }

        /// <summary>Raise a property changed event on the synchronization context.</summary>
        private protected void OnPropertyChangedSyncContext(string propertyName)
        {
            EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyName);
        }

        /// <summary>Raise a property changed event.</summary>
        private protected void OnPropertyChanged([CallerMemberName] string propertyName = null!)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        internal CoreGeoModel CoreGeoModel => _coreReference;

        [return: NotNullIfNotNull(nameof(coreGeoModel))]
        internal static GeoModel? CreateFromCore(CoreGeoModel? coreGeoModel)
        {
            if (coreGeoModel == null)
            {
                return null;
            }

            return coreGeoModel.CreateInstanceOwner<GeoModel>(cgm => 
            {
                switch (cgm.ObjectType)
                {
                    case CoreGeoModelType.Map:
                        return Map.CreateFromCore((CoreMap)cgm);
                    case CoreGeoModelType.Scene:
                        return Scene.CreateFromCore((CoreScene)cgm);
                    default:
                        throw new NotImplementedException("Unsupported GeoModel type: " + cgm.ObjectType.ToString());
                }
            });
        }
    }
}
