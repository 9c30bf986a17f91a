using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using Windows.Storage.Streams;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Represents an ArcGIS Runtime .tpk or .tpkx tile cache.
    /// </summary>
    public sealed class TileCache : ILoadable, ICoreInstanceOwner
    {
        private readonly CoreTileCache _coreReference;
        /// <summary>
        /// Tracks load state and raises the load events that this class forwards.
        /// </summary>
        private LoadableObjectHandler<CoreTileCache> _loadHandler;

        // Lazy backing for TileInfo.
        private TileInfo? _lazyTileInfo;
        /// <summary>
        /// The flag lets a null TileInfo be cached; false means the core has not been read yet.
        /// </summary>
        private bool _lazyTileInfoInitialized;

        private Envelope? _lazyFullExtent;
        /// <summary>
        /// Same role for FullExtent: false forces the next get to read the core.
        /// </summary>
        private bool _lazyFullExtentInitialized;

        /// <summary>
        /// Guards both lazy caches and the reset done when a load ends.
        /// </summary>
        private readonly object _thisLock = new object();

        private TileCache(CoreTileCache coreTileCache)
        {
            _coreReference = coreTileCache;
            // Registers this wrapper as owner of the core before the load handler is created
            // around it.
            _coreReference.SetInstanceOwner(this);
            _loadHandler = new LoadableObjectHandler<CoreTileCache>(_coreReference, this);

            // Handler events are re-raised with this cache as sender. A load that ends also clears
            // the cached full extent.
            _loadHandler.LoadEnded += (s, e) =>
            {
                RaiseLoaded();
            };
            _loadHandler.LoadStatusChanged += (s, e) =>
            {
                RaiseLoadStatusChanged(e);
            };
        }

        /// <summary>
        /// Creates and initializes a new <see cref="TileCache"/> with the .tpk or .tpkx file at the specified path.
        /// </summary>
        /// <remarks>
        /// <para>For better performance when using many tiles, open TileCache asynchronously using <see cref="LoadAsync"/>.</para>
        /// </remarks>
        /// <param name="path">Path to the tile cache file (*.tpk or *.tpkx)</param>
        /// <seealso cref="TileInfo"/>
        public TileCache(string path) : this(new CoreTileCache(path ?? throw new ArgumentNullException(nameof(path))))
        {
        }

        /// <summary>
        /// A null core gives null. Otherwise the core builds the wrapper through this factory.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreTileCache))]
        internal static TileCache? CreateFromCore(CoreTileCache? coreTileCache) =>
            coreTileCache?.CreateInstanceOwner(c => new TileCache(c));

        internal CoreTileCache CoreTileCache => _coreReference;

        /// <summary>
        /// Gets the <see cref="TileInfo"/> for the tile cache.
        /// </summary>
        /// <remarks>
        /// <para>The <see cref="LoadStatus"/> must be <see cref="LoadStatus.Loaded"/> to return a valid <see cref="TileInfo"/> object.</para>
        /// </remarks>
        /// <seealso cref="LoadStatus"/>
        /// <seealso cref="LoadAsync"/>
        public TileInfo? TileInfo =>
            _coreReference.LoadStatus != CoreLoadStatus.Loaded ? null : RuntimeLazy.Get(ref _lazyTileInfo, ref _lazyTileInfoInitialized, _thisLock, _coreReference, c => TileInfo.CreateFromCore(c.TileInfo));

        /// <summary>
        /// Gets the flag used by the image renderer when it draws the cached tiles.
        /// </summary>
        /// <remarks>
        /// <para>When <see langword="true"/>, the quality of rendering text is improved
        /// but with some cost to performance.</para>
        /// </remarks>
        public bool Antialiasing => _coreReference.Antialiasing;

        /// <summary>
        /// Gets the full extent of the cached map.
        /// </summary>
        /// <remarks>
        /// <para>The <see cref="LoadStatus"/> must be <see cref="LoadStatus.Loaded"/> to return a valid full extent.</para>
        /// </remarks>
        /// <seealso cref="LoadStatus"/>
        /// <seealso cref="LoadAsync"/>
        public Envelope? FullExtent =>
            RuntimeLazy.Get(ref _lazyFullExtent, ref _lazyFullExtentInitialized, _thisLock, _coreReference, c => Envelope.CreateFromCore(c.FullExtent, false, null));

        /// <summary>
        /// Gets the file path of the cached map.
        /// </summary>
        public string? Path => _coreReference.Path;

        /// <summary>
        /// Gets the format in which the cache was stored.
        /// </summary>
        public CacheStorageFormat CacheStorageFormat => (CacheStorageFormat)_coreReference.CacheStorageFormat;

        /// <summary>
        /// Creates a copy of the current <see cref="TileCache"/>.
        /// </summary>
        /// <returns>A new <see cref="TileCache"/> with the same file path as this instance.</returns>
        public TileCache Clone()
        {
            // The clone gets a new wrapper with its own load handler and empty caches.
            return new TileCache(_coreReference.Clone());
        }

        /// <summary>
        /// Gets a thumbnail image for this tile cache.
        /// </summary>
        /// <remarks>
        /// <para>Some .tpk files include a thumbnail image, which can be found using this property.
        /// Just like other UI elements in .NET, <c>RuntimeImage</c> should be used  in the main thread.</para>
        /// </remarks>
        public RuntimeImage Thumbnail => RuntimeImage.CreateFromCore(_coreReference.Thumbnail, 96f);

        /// <summary>
        /// Retrieves the raster tile image bits for a given tile key.
        /// </summary>
        /// <param name="level">The level in the tiled image pyramid</param>
        /// <param name="column">The column in the tiled image pyramid</param>
        /// <param name="row">The row in the tiled image pyramid</param>
        /// <returns>The raster tile byte array for the tile key specified.</returns>
        /// <exception cref="Exception">If the tile could not be retrieved, an exception is thrown with a descriptive error message.</exception>
        public byte[] GetTileData(int level, int column, int row)
        {
            // No range check is done here. Level, column and row go to the core as one tile key,
            // for example (3, 5, 2) for level 3, column 5, row 2. A failed read surfaces as the
            // core's exception.
            return _coreReference.GetTileData(new CoreTileKey(level, column, row));
        }

        public event EventHandler<EventArgs>? Loaded;

        /// <summary>
        /// Cancel a scheduled load operation on the object. If the object is already <see cref="LoadStatus.Loaded">loaded</see>,
        /// or is in the process of loading, this method has no effect.
        /// </summary>
        public void CancelLoad() => _loadHandler.CancelLoad();

        /// <summary>
        /// Starts an asynchronous load operation. If the object is already <see cref="LoadStatus.Loaded">loaded</see> or is
        /// currently loading, or is <see cref="LoadStatus.FailedToLoad">failed to load</see> this method has no effect.
        /// To reattempt a load operation after a failure, call <see cref="RetryLoadAsync"/>.
        /// </summary>
        /// <returns><see cref="Task"/> representing the action being performed.</returns>
        /// <seealso cref="RetryLoadAsync"/>
        public Task LoadAsync() => _loadHandler.LoadAsync();

        /// <summary>
        /// Starts an asynchronous load operation on an object that failed to load previously. If loading fails, another attempt
        /// to reload can be made after addressing the cause of the failure.
        /// </summary>
        /// <returns>A <see cref="Task"/> represents the status of the asynchronous operation.</returns>
        /// <seealso cref="LoadAsync"/>
        public Task RetryLoadAsync() => _loadHandler.RetryLoadAsync();

        /// <summary>
        /// Gets any error if the object failed to be loaded.
        /// </summary>
        /// <seealso cref="LoadStatus"/>
        /// <seealso cref="LoadAsync"/>
        public Exception? LoadError => _loadHandler.LoadError;

        /// <summary>
        /// Gets the load status of the object.
        /// </summary>
        /// <seealso cref="LoadError"/>
        /// <seealso cref="LoadAsync"/>
        public LoadStatus LoadStatus => _loadHandler.LoadStatus;

        /// <summary>
        /// Raises the <see cref="Loaded"/> event.
        /// </summary>
        private void RaiseLoaded()
        {
            // The reset runs under the lock the lazy getter uses, so a read in progress cannot
            // refill the cache with the pre-reload extent after it is cleared.
            lock (_thisLock)
            {
                // Reset load value when the tile cache reloads.
                _lazyFullExtent = null;
                // Clearing the flag forces the next FullExtent get to read the core again, even if
                // a null had been cached.
                _lazyFullExtentInitialized = false;
            }

            // Raised after the reset and outside the lock, so handlers that read FullExtent see
            // the reloaded value and do not run while the lock is held.
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the <see cref="LoadStatusChanged"/> event.
        /// </summary>
        private void RaiseLoadStatusChanged(LoadStatusEventArgs e)
        {
            // Forwards the handler's event args unchanged, with this cache as sender.
            LoadStatusChanged?.Invoke(this, e);
        }

        public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;
    }
}
