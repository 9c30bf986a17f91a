using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// The areas consisting of web maps on website that can be taken offline.
    /// </summary>
    /// <remarks>
    /// <para>Use a preplanned map area to take web maps offline. A preplanned map area is a web map that is
    /// configured with instructions about which data is required from online map service layers to permit the map
    /// to be taken offline.</para>
    /// <para>You can take preplanned map areas offline from an ArcGIS portal and once taken offline, the web map
    /// and its data are available in a mmpk file which can be used in your local or connected environments.</para>
    /// </remarks>
    public sealed partial class PreplannedMapArea : ILoadable, ICoreInstanceOwner
    {
        internal CorePreplannedMapArea CorePreplannedMapArea => _coreReference;

        private readonly RuntimeCoreNet.GeneratedWrappers.CorePreplannedMapArea _coreReference;
        /// <summary>
        /// Guards the lazy caches, which are read by property getters and cleared by OnLoaded on
        /// possibly different threads.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Null when the core object was already loaded at construction; the ILoadable members then
        /// report Loaded and do nothing.
        /// </summary>
        private readonly LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CorePreplannedMapArea>? _loadHandler;
        private Geometry.Geometry? _lazyAreaOfInterest;
        /// <summary>
        /// Each cached value has its own flag because null is a valid cached result and cannot mark
        /// "not yet read".
        /// </summary>
        private bool _lazyAreaOfInterestInitialized;
        private Portal.PortalItem? _lazyPortalItem;
        private bool _lazyPortalItemInitialized;
        private OfflineMapUpdateCapabilities? _lazyUpdateCapabilities;
        private bool _lazyUpdateCapabilitiesInitialized;

        /// <summary>
        /// Creates a preplanned map area from its portal item; it loads on first use.
        /// </summary>
        public PreplannedMapArea(PortalItem portalItem)
            : this(new RuntimeCoreNet.GeneratedWrappers.CorePreplannedMapArea((portalItem ?? throw new ArgumentNullException(nameof(portalItem))).CorePortalItem))
        {
        }

        private PreplannedMapArea(RuntimeCoreNet.GeneratedWrappers.CorePreplannedMapArea corePreplannedMapArea)
        {
            _coreReference = corePreplannedMapArea;
            // Registers this wrapper as the owner so CreateFromCore returns this instance instead
            // of building another for the same core object.
            _coreReference.SetInstanceOwner(this);

            // A portal item present up front is cached here; OnLoaded does not clear it, so it
            // keeps this value after loading.
            var corePortalItem = _coreReference.PortalItem;
            if (corePortalItem != null)
            {
                _lazyPortalItem = PortalItem.CreateFromCore(corePortalItem);
                _lazyPortalItemInitialized = true;
            }

            PackageItems = new PortalItemCollection(_coreReference.PackageItems);

            // Load events are only wired when loading is still pending; an already loaded core
            // object needs no handler.
            if (corePreplannedMapArea.LoadStatus != RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.Loaded)
            {
                _loadHandler = new LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CorePreplannedMapArea>(CorePreplannedMapArea, this);
                _loadHandler.LoadEnded += (s, e) => OnLoaded();
                _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
            }

            // When the core object is already in a final state, OnLoaded runs now so the caches
            // are reset and Loaded is raised, since no LoadEnded will arrive for it later.
            if (CorePreplannedMapArea.LoadStatus == RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.Loaded
                || CorePreplannedMapArea.LoadStatus == RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus.FailedToLoad)
                OnLoaded();
        }

        /// <summary>
        /// Gets the area of interest represented by the geometry.
        /// </summary>
        public Geometry.Geometry AreaOfInterest => RuntimeLazy.Get(ref _lazyAreaOfInterest, ref _lazyAreaOfInterestInitialized, _thisLock, _coreReference,
            c => Geometry.Geometry.CreateFromCore(c.AreaOfInterest, false, null));

        /// <summary>
        /// Gets the offline packaging status of preplanned map areas.
        /// </summary>
        public PreplannedPackagingStatus PackagingStatus => (PreplannedPackagingStatus)_coreReference.PackagingStatus;

        /// <summary>
        /// Gets the web map portal item that this preplanned map area represents.
        /// </summary>
        /// <remarks>
        /// <para>An online <see cref="PortalItem"/> that represents a web map to take offline for this preplanned map area.</para>
        /// </remarks>
        public PortalItem? PortalItem => RuntimeLazy.Get(ref _lazyPortalItem, ref _lazyPortalItemInitialized, _thisLock, _coreReference,
            c => PortalItem.CreateFromCore(c.PortalItem));

        /// <summary>
        /// Gets the update capabilities of preplanned map areas.
        /// </summary>
        public OfflineMapUpdateCapabilities? UpdateCapabilities => RuntimeLazy.Get(ref _lazyUpdateCapabilities, ref _lazyUpdateCapabilitiesInitialized, _thisLock, _coreReference,
            c => OfflineMapUpdateCapabilities.CreateFromCore(c.UpdateCapabilities));

        /// <summary>
        /// Additional resources contained in the package published by the portal.
        /// </summary>
        /// <remarks>
        /// <para>Contains an array of additional resources that are available on the server and which can also be included
        /// in the downloaded mobile map package (mmpk file).</para>
        /// </remarks>
        public IReadOnlyList<PortalItem> PackageItems { get; }

        /// <summary>
        /// Creates a preplanned map area representing a web map from a <see cref="PortalItem"/>.
        /// </summary>
        /// <param name="portalItem">The web map portal item from which to take a preplanned map area offline.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        public static Task<PreplannedMapArea> CreateAsync(PortalItem portalItem) => CreateAsync(portalItem, CancellationToken.None);

        /// <summary>
        /// Creates a preplanned map area representing a web map from a <see cref="PortalItem"/>.
        /// </summary>
        /// <param name="portalItem">The web map portal item from which to take a preplanned map area offline.</param>
        /// <param name="cancellationToken">The cancellation token to observe.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        public static async Task<PreplannedMapArea> CreateAsync(PortalItem portalItem, CancellationToken cancellationToken)
        {
            // The constructor taking a portal item is not in this file.
            var preplannedMapArea = new PreplannedMapArea(portalItem);
            // Cancelling the token cancels the load; an uncancellable token skips registration.
            if (cancellationToken.CanBeCanceled)
                cancellationToken.Register(preplannedMapArea.CancelLoad);
            // With a cancelled token this await can end with the cancelled load rather than a
            // loaded area.
            await preplannedMapArea.LoadAsync();
            return preplannedMapArea;
        }

        [return:System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(corePreplannedMapArea))]
        internal static PreplannedMapArea? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CorePreplannedMapArea? corePreplannedMapArea)
        {
            // Reuses the wrapper already owning the core object when one exists, so one core
            // object maps to one PreplannedMapArea.
            return corePreplannedMapArea?.CreateInstanceOwner<PreplannedMapArea>(c => new PreplannedMapArea(c));
        }

        #region ILoadable
        /// <inheritdoc />
        public void CancelLoad() => _loadHandler?.CancelLoad();
        /// <inheritdoc />
        public async Task LoadAsync()
        {
            if (_loadHandler != null)
                await _loadHandler.LoadAsync().ConfigureAwait(false);
        }
        /// <inheritdoc />
        public async Task RetryLoadAsync()
        {
            if (_loadHandler != null)
                await _loadHandler.RetryLoadAsync().ConfigureAwait(false);
        }
        /// <inheritdoc />
        public Exception? LoadError => _loadHandler?.LoadError;
        /// <inheritdoc />
        public LoadStatus LoadStatus => _loadHandler?.LoadStatus ?? LoadStatus.Loaded;
        /// <inheritdoc />
        public event EventHandler<EventArgs>? Loaded;
        /// <inheritdoc />
        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;
        #endregion

        private void OnLoaded()
        {
            // AreaOfInterest and UpdateCapabilities may have been read before loading finished;
            // clearing them under the lock makes the next read fetch the loaded values.
            lock (_thisLock)
            {
                _lazyAreaOfInterest = null;
                _lazyAreaOfInterestInitialized = false;
                _lazyUpdateCapabilities = null;
                _lazyUpdateCapabilitiesInitialized = false;
            }

            // Raised outside the lock so handlers that read the lazy properties cannot deadlock on
            // it.
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            LoadStatusChanged?.Invoke(this, e);
        }
    }
}
