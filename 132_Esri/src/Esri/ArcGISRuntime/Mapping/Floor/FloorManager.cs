using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Mapping.Floor
{
    /// <summary>
    /// Manages the <see cref="FloorSite">locations</see>, <see cref="FloorFacility">facilities</see> and
    /// <see cref="FloorLevel">levels</see> for a given floor-aware webmap.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Sites are locations containing one or more levels.
    /// </para>
    /// <para>
    /// Facilities are located inside sites and also contain one or
    /// more levels.
    /// </para>
    /// <para>
    /// Levels are contained by both sites and facilities, and represent floors of a building.
    /// Use <see cref="FloorLevel.IsVisible"/> to toggle the visibility of a level. Only a single level may be visible per site/facility.
    /// </para>
    /// <para>
    /// To use a floor manager call <see cref="LoadAsync"/> and then configure it with the layers relevant to the dataset. If successfully
    /// loaded, the manager's <see cref="Sites"/>, <see cref="Facilities"/> and <see cref="Levels"/> will
    /// be populated with information from the floor-aware webmap.
    /// </para>
    /// </remarks>
    public sealed class FloorManager : ILoadable, INotifyPropertyChanged
    {
        /// <summary>
        /// Guards the three cached lists. OnLoaded clears them under this same lock.
        /// </summary>
        private readonly object _thisLock = new object();

        private FloorManager(CoreFloorManager coreManager)
        {
            CoreManager = coreManager;
            // LoadAsync, CancelLoad, RetryLoadAsync, LoadError and LoadStatus all go through this
            // handler.
            _loadHandler = new LoadableObjectHandler<CoreFloorManager>(coreManager, this);
            // Handlers are attached only when the core is not yet loaded. A manager made from an
            // already loaded core never forwards Loaded or LoadStatusChanged.
            if (coreManager.LoadStatus != CoreLoadStatus.Loaded)
            {
                _loadHandler.LoadEnded += OnLoaded;
                _loadHandler.LoadStatusChanged += OnLoadStatusChanged;
            }
        }

        private void OnLoadStatusChanged(object? sender, LoadStatusEventArgs e)
        {
            // Forwarded with this manager as the sender, and then LoadStatus is announced.
            LoadStatusChanged?.Invoke(this, e);
            OnPropertyChanged(nameof(LoadStatus));
        }

        private void OnLoaded(object? sender, System.EventArgs e)
        {
            // The caches are reset only on a successful load. After a failure they keep whatever
            // was read earlier.
            if (this.LoadStatus == LoadStatus.Loaded)
            {
                lock (_thisLock)
                {
                    // Lists read before loading finished are dropped, so the next read rebuilds
                    // them from the loaded core.
                    _lazySites = null;
                    _lazyFacilities = null;
                    _lazyLevels = null;
                }
                // Raised after the lock is released. The layer properties are not cached, but they
                // are announced so bindings read them again.
                OnPropertyChanged(nameof(Sites));
                OnPropertyChanged(nameof(SiteLayer));
                OnPropertyChanged(nameof(Facilities));
                OnPropertyChanged(nameof(FacilityLayer));
                OnPropertyChanged(nameof(Levels));
                OnPropertyChanged(nameof(LevelLayer));
            }
            // Raised for every load end, success or failure, after the property notifications.
            Loaded?.Invoke(this, e);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreManager))]
        internal static FloorManager? CreateFromCore(CoreFloorManager? coreManager)
        {
            // A null core gives null. Otherwise every call makes a new manager with its own load
            // handler and event subscriptions.
            if (coreManager == null) return null;
            return new FloorManager(coreManager);
        }

        internal CoreFloorManager CoreManager { get; }

        /// <summary>
        /// A cached list of wrapped sites, cleared by OnLoaded once loading succeeds.
        /// </summary>
        private IReadOnlyList<FloorSite>? _lazySites;
        /// <summary>
        /// A list of location sites.
        /// </summary>
        public IReadOnlyList<FloorSite> Sites => RuntimeLazy.GetNonNull(ref _lazySites, _thisLock, CoreManager, 
                                                                        static cf => cf.Sites.AsReadOnlyListFloorSite());

        /// <summary>
        /// The layer that defines sites.
        /// </summary>
        public Layer SiteLayer => Layer.CreateFromCore(CoreManager.SiteLayer)!;

        private IReadOnlyList<FloorFacility>? _lazyFacilities;
        /// <summary>
        /// A list of floor facilities.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Floor facilities are wholly contained within sites.
        /// </para>
        /// </remarks>
        public IReadOnlyList<FloorFacility> Facilities => RuntimeLazy.GetNonNull(ref _lazyFacilities, _thisLock, CoreManager, 
                                                                                 static cs => cs.Facilities.AsReadOnlyListFloorFacility());

        /// <summary>
        /// The layer that defines floor facilities.
        /// </summary>
        public Layer FacilityLayer => Layer.CreateFromCore(CoreManager.FacilityLayer)!;

        private IReadOnlyList<FloorLevel>? _lazyLevels;
        /// <summary>
        /// Returns a list of floor levels.
        /// </summary>
        /// <remarks>
        /// <para>
        /// A floor level is a view into a given site or facility.
        /// Use <see cref="FloorLevel.IsVisible"/> to change the visible floor. There should only ever be a single visible floor per site/facility.
        /// </para>
        /// </remarks>
        public IReadOnlyList<FloorLevel> Levels => RuntimeLazy.GetNonNull(ref _lazyLevels, _thisLock, CoreManager, 
                                                                          static cf => cf.Levels.AsReadOnlyListFloorLevel());

        /// <summary>
        /// The layer that defines floor levels.
        /// </summary>
        public Layer LevelLayer => Layer.CreateFromCore(CoreManager.LevelLayer)!;

        private readonly LoadableObjectHandler<CoreFloorManager> _loadHandler;

        /// <summary>
        /// Cancels loading the source of this layer.
        /// </summary>
        /// <remarks>Cancels loading the source of this layer.  <note type="note">If the layer has been loaded or failed to load, this method has no effect.</note></remarks>
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <summary>
        /// Loads the event and sets properties.
        /// </summary>
        /// <remarks>
        /// <para>When this method is called, the following checks are made to determine whether a connection to the web service can be established successfully.</para>
        /// <para><list type="number">
        /// <item><description>Determine whether a connection to the specified resource is possible.</description></item>
        /// <item><description>Connect to the specific intended service or item.</description></item>
        /// <item><description>Verify that the connection can be made using the correct protocol.</description></item>
        /// </list></para>
        /// <para>Some layer types do not make a connection to their source during this process and will be successfully loaded as long as their URL or portal item information is valid.</para>
        /// <para>When using within a <a href='https://docs.microsoft.com/en-us/xaml/windows-community-toolkit/mvvm/introduction'>Model-View-ViewModel</a> design pattern, you should consider using the <see cref="LayerCollection.TrackAndLoadAsync"/> method which will make tracking loads easier.</para></remarks>
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// The event that is raised when <see cref="FloorManager.LoadAsync"/> completes. This event is always raised on the main/UI thread.
        /// </summary>
        public event System.EventHandler<System.EventArgs> Loaded;

        /// <summary>
        /// Retries the load operation after a failed load.
        /// </summary>
        /// <remarks>
        /// Retries the load operation after a failed load.
        /// </remarks>
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

        /// <summary>
        /// An <see cref="System.Exception"/> if something goes wrong with <see cref="LoadAsync"/>, otherwise <c>null</c>.
        /// </summary>
        /// <remarks>An <see cref="System.Exception">Exception</see> if something goes wrong with <see cref="LoadAsync"/>, otherwise <c>null</c>.</remarks>
        public System.Exception LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Gets the <see cref="LoadStatus"/>.
        /// </summary>
        /// <remarks>Gets the LoadStatus.</remarks>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary>
        /// Raised when the <see cref="P:Esri.ArcGISRuntime.Internal.ILoadable.LoadStatus" /> property changes.
        /// </summary>
        /// <remarks>
        /// <para>Raised when the <see cref="P:Esri.ArcGISRuntime.Internal.ILoadable.LoadStatus" /> property changes.</para>
        /// </remarks>
        public event System.EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Every PropertyChanged raised by this class, including those from the load callbacks,
        /// goes through here.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
