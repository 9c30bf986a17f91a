using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Displays raster tiles from either ArcGIS tile packages or ArcGIS Map Services that have the tiled flag set.
    /// </summary>
    /// <remarks>
    /// <h3>Prohibitions</h3>
    /// <para>Do not reuse an instance of an <see cref="ArcGISTiledLayer"/> after calling <see cref="ArcGISRuntimeObject.Dispose()"/>.</para>
    /// </remarks>
    public sealed class ArcGISTiledLayer : ImageTiledLayer, IApiKeyResource
    {
        private readonly CoreArcGISTiledLayer _coreReference;

        // Lazy initialized members
        private Uri _lazySource;
        private bool _lazySourceInitialized;

        private TileCache _lazyTileCache;
        private bool _lazyTileCacheInitialized;

        private ArcGISMapServiceInfo _serviceInfo;
        private bool _serviceInfoInitialized;

        private SublayerCollection _lazyTiledSublayers;

        /// <summary>
        /// Creates a new instance of an <see cref="ArcGISTiledLayer"/> from a URI.
        /// </summary>
        /// <param name="source">A URI address to a tile package or Map Service layer. This can be a URI to an ArcGIS Online hosted service.</param>
        public ArcGISTiledLayer(Uri source) : this(CreateCoreTiledLayerFromUri(source))
        {
            _lazySource = source;
            _lazySourceInitialized = true;
        }

        /// <summary>
        /// For use by automation frameworks only. Allows construction of an <see cref="ArcGISTiledLayer"/> without a source.
        /// </summary>
        [Obsolete("Use parameterized constructors instead")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ArcGISTiledLayer() : this(new CoreArcGISTiledLayer())
        {
        }

        /// <summary>
        /// Every public constructor ends here; coreLayer becomes the wrapped instance.
        /// </summary>
        private ArcGISTiledLayer(CoreArcGISTiledLayer coreLayer) : base(coreLayer, false)
        {
            _coreReference = coreLayer;
        }

        /// <summary>
        /// Creates an <see cref="ArcGISTiledLayer"/> from a <see cref="CoreArcGISTiledLayer"/>.
        /// </summary>
        /// 
        /// <param name="coreLayer">The <see cref="CoreArcGISTiledLayer"/> instance these Arc GIS tiled layer will wrap.</param>
        /// <returns>An <see cref="ArcGISTiledLayer"/> instance that corresponds to the <see cref="CoreArcGISTiledLayer"/>.</returns>
        [return: NotNullIfNotNull(nameof(coreLayer))]
        internal static ArcGISTiledLayer CreateFromCore(CoreArcGISTiledLayer coreLayer)
        {
            // A null coreLayer yields null; otherwise the existing owner wrapper is reused when
            // one is already registered.
            return coreLayer?.CreateInstanceOwner<ArcGISTiledLayer>(c => new ArcGISTiledLayer((CoreArcGISTiledLayer)c));
        }

        // This wouldn't have been exposed by any of our Api splitting anyway, but a proper sealing of the hierarchy would
        // have bumped the major Api version.
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected sealed override Task<ImageTileData> GetTileDataAsync(int level, int row, int column, CancellationToken cancellationToken)
        {
            // Tiles come from the core layer, so this override of the base tile hook always
            // throws.
            throw new NotSupportedException();
        }

        internal override void OnLayerLoaded()
        {
            if (LoadStatus == LoadStatus.Loaded)
            {
                // Only a successful load clears the cached service info; a failed load keeps the
                // old value.
                RuntimeLazy.Clear(out _serviceInfo, out _serviceInfoInitialized, _thisLock);

                OnPropertyChangedSyncContext(nameof(ServiceInfo));
            }

            base.OnLayerLoaded();
        }

        /// <summary>
        /// Gets or sets the URI where this <see cref="ArcGISTiledLayer"/> resource is stored.
        /// </summary>
        /// <remarks>
        /// <para>Use a URI to an <see href="https://developers.arcgis.com/web-map-specification/objects/tiled_service_layer/">existing
        /// web standard</see> compatible service or to a tile package. The tile package must be in mobile map format (tpk, not tpkx).</para>
        /// <para>When you access a protected tiled layer service, for example one secured by the ArcGIS Server Security and
        /// Administration API, you will get an error.
        /// To solve this, the <see cref="Security.OAuthUserLogin">OAuthUserLogin info</see> or the
        /// <see cref="Security.UserCredential">user name and password</see> for the secure service should be given by calling configuring
        /// ArcGISRuntimeEnvironment.initialized with <see cref="Security.OAuthUserCredential"/> or
        /// <see cref="Security.AuthenticationManager.AddCredential">AuthenticationManager.AddCredential</see>,
        /// which is checked by the layer when accessing the URI.</para>
        /// <para>Setting a <see cref="Uri"/> after the ArcGISTiledLayer has been constructed is obsolete and tile cache content will be cleared</para>
        /// </remarks>     
        public Uri Source
        {
            get
            {
                return RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => c.URI.AsRelativeOrAbsoluteUri());
            }

            [Obsolete("Set source up front using the constructor")]
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    // A null value throws before the core is touched, so the null branch in
                    // SetSource is not reached from here.
                    SetSource(value ?? throw new ArgumentNullException(nameof(value)));
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }
            }
        }

        [Obsolete("Source should be set in constructor")]
        private void SetSource(Uri source)
        {
            if (source == null)
            {
                _coreReference.URI = String.Empty;
                _coreReference.TileCache = null;
                return;
            }

            bool isTileCache;
            // ToUrlOrPath reports whether the source is a local tile cache; that decides between
            // setting TileCache and setting URI.
            string fileOrUrl = source.ToUrlOrPath(out isTileCache);
            if (fileOrUrl != null)
            {
                if (isTileCache)
                {
                    TileCache = new TileCache(fileOrUrl);
                }
                else
                {
                    _coreReference.URI = fileOrUrl;
                }
            }
        }

        private static CoreArcGISTiledLayer CreateCoreTiledLayerFromUri(Uri source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            bool isTileCache;
            string fileOrUrl = source.ToUrlOrPath(out isTileCache);

            // Same split as SetSource: a tile cache path builds the core layer from a
            // CoreTileCache, anything else from the URL.
            if (!isTileCache)
            {
                return new CoreArcGISTiledLayer(fileOrUrl);
            }
            else
            {
                return new CoreArcGISTiledLayer(new CoreTileCache(fileOrUrl));
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="TileCache"/> for query and display for a tiled layer.
        /// </summary>
        public TileCache TileCache
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyTileCache, ref _lazyTileCacheInitialized, _thisLock, _coreReference, c => TileCache.CreateFromCore(c.TileCache));
            }

            [Obsolete("Set the TileCache source using the constructor")]
            private set
            {
                lock (_thisLock)
                {
                    _coreReference.TileCache = value?.CoreTileCache;
                    _lazyTileCache = value;
                    _lazyTileCacheInitialized = true;
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets information about ArcGIS Online-hosted ArcGISTiledLayer services.
        /// </summary>
        public ArcGISMapServiceInfo ServiceInfo
        {
            get
            {
                return RuntimeLazy.Get(ref _serviceInfo, ref _serviceInfoInitialized, _thisLock, _coreReference, c => ArcGISMapServiceInfo.CreateFromCore(c.MapServiceInfo));
            }
        }

        /// <summary>
        /// Gets the sublayers of the current layer.
        /// </summary>
        /// <remarks>
        /// <para>Use ArcGISTiledLayer Sublayers to access layer controls as well as properties such as
        /// popup display templates and legend information and more.
        /// </para>
        /// <para>Only layers available in the web scene will be part of the collection. Sublayers in the collection will have their
        /// <see cref="ArcGISSublayer.Parent" /> property set to the current layer.
        /// </para>
        /// @since 200.3.0
        /// </remarks> 
        public System.Collections.Generic.IReadOnlyList<ArcGISSublayer> Sublayers
        {
            get
            {
                // Built once with the layer's SynchronizationContext and never null.
                return RuntimeLazy.GetNonNull(ref _lazyTiledSublayers, _thisLock, _coreReference, c => new SublayerCollection(c.TiledSublayers, SynchronizationContext));
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="TimeSpan"/> that determines how often the layer is re-fetched from the <see cref="Source">ArcGISTiledLayer's endpoint</see>.
        /// </summary>
        /// <remarks>
        /// <para>Periodic refresh will only reload tile contents unique to the current map area. It will not re-fetch the entire layer.</para>
        /// <para>To disable automatic refresh, set the value to zero.</para>
        /// <para>Periodic refresh only applies to online service tiled layers; it does not apply to layers informed by tile packages.</para>
        /// @since 200.0.0
        /// </remarks>
        public TimeSpan RefreshInterval
        {
            get
            {
                // The core stores the interval in whole milliseconds; 1.5 seconds reads back as
                // 1500 ms.
                return TimeSpan.FromMilliseconds(_coreReference.RefreshInterval);
            }
            set
            {
                if (value.Ticks < 0)
                {
                    // Keep this ArgumentOutOfRangeException as it is returns parameter name
                    // which core doesn't know about.
                    throw new ArgumentOutOfRangeException(nameof(RefreshInterval));
                }

                // Fractions of a millisecond are cut off: 2.7 ms is stored as 2, and 0.5 ms
                // becomes 0.
                _coreReference.RefreshInterval = (long)value.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Gets or sets the <see href="https://doc.arcgis.com/en/maps-for-office/help/create-api-key.htm">API Key</see> used to 
        /// authenticate requests for this layer.
        /// </summary>
        /// <remarks>
        /// An API key is a unique access token that allows access to premium content provided by Esri as well as location services such as routing and geocoding.
        /// To get an API key for a service portal or location service, follow the steps <see href="https://doc.arcgis.com/en/maps-for-office/help/create-api-key.htm">here</see>.
        /// When access to an API key is revoked, it overrides any existing user authentication.
        /// </remarks>
        public string ApiKey
        {
            get
            {
                return _coreReference.APIKey;
            }
            set
            {
                // Null is stored as an empty string, so the getter returns empty rather than null
                // after setting null.
                _coreReference.APIKey = value ?? String.Empty;
                OnPropertyChanged();
            }
        }
    }
}
