using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A layer that displays vector tiled content that is provided by resources.
    /// </summary>
    /// <remarks>
    /// <h3>Prohibitions</h3>
    /// <para>Do not reuse an instance of an <see cref="ArcGISVectorTiledLayer"/> after calling <see cref="ArcGISRuntimeObject.Dispose()"/>.</para>
    /// </remarks>
    public sealed class ArcGISVectorTiledLayer : Layer, IApiKeyResource
    {
        /// <summary>
        /// Stored but not read by any member of this class.
        /// </summary>
        private SynchronizationContext _context;

        // Lazy initialized members
        private Uri _lazySource;
        private bool _lazySourceInitialized;

        private VectorTileSourceInfo _sourceInfo;

        private VectorTileStyle _lazyStyle;
        private bool _lazyStyleInitialized;

        private VectorTileCache _lazyVectorTileCache;
        private bool _lazyVectorTileCacheInitialized;

        private ItemResourceCache _lazyItemResourceCache;
        private bool _lazyItemResourceCacheInitialized;

        /// <summary>
        /// Casts the base CoreLayer; every constructor passes a CoreArcGISVectorTiledLayer, so the
        /// cast holds.
        /// </summary>
        private CoreArcGISVectorTiledLayer CoreVectorTiledLayer => (CoreArcGISVectorTiledLayer)CoreLayer;

        /// <summary>
        /// For use by automation frameworks only. Allows construction of an <see cref="ArcGISVectorTiledLayer"/> without a source.
        /// </summary>
        [Obsolete("Set the URI source using the constructor")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ArcGISVectorTiledLayer() : this(new CoreArcGISVectorTiledLayer(), null)
        {
        }

        /// <summary>
        /// Creates a new <see cref="ArcGISVectorTiledLayer"/> from a URI.
        /// </summary>
        /// <param name="source">A URI address to a vector tile package or web service layer. This can be a URI to an ArcGIS Online hosted tile service.</param>
        public ArcGISVectorTiledLayer(Uri source) : this(new CoreArcGISVectorTiledLayer((source ?? throw new ArgumentNullException(nameof(source))).ToUrlOrPath()), null)
        {
            _lazySource = source;
            _lazySourceInitialized = true;
        }

        private ArcGISVectorTiledLayer(CoreArcGISVectorTiledLayer coreLayer, SynchronizationContext context = null) : base(coreLayer)
        {
            _context = context ?? SynchronizationContext.Current ?? EventHelper.NoSyncContext;
            // Source info may already exist before loading; if not, it is retried after load.
            CreateSourceInfo();
        }

        /// <summary>
        /// Creates an <see cref="ArcGISVectorTiledLayer"/> from a <see cref="CoreArcGISVectorTiledLayer"/>.
        /// </summary>
        /// 
        /// <param name="coreLayer">The <see cref="CoreArcGISVectorTiledLayer"/> instance these Arc GIS tiled layer will wrap.</param>
        /// <returns>An <see cref="ArcGISVectorTiledLayer"/> instance that corresponds to the <see cref="CoreArcGISVectorTiledLayer"/>.</returns>
        [return: NotNullIfNotNull(nameof(coreLayer))]
        internal static ArcGISVectorTiledLayer CreateFromCore(CoreArcGISVectorTiledLayer coreLayer, SynchronizationContext context = null)
        {
            return coreLayer?.CreateInstanceOwner(c => new ArcGISVectorTiledLayer((CoreArcGISVectorTiledLayer)c, context));
        }

        internal override void OnLayerLoaded()
        {
            // Only a successful load fills in source info and raises the change notification.
            if (this.LoadStatus == LoadStatus.Loaded)
            {
                this.CreateSourceInfo();
                this.OnPropertyChangedSyncContext(nameof(SourceInfo));
            }

            base.OnLayerLoaded();
        }

        /// <summary>
        /// Gets or sets the URI where the <see cref="ArcGISVectorTiledLayer"/> resource is stored.
        /// </summary>
        /// <remarks>
        /// <para>ArcGIS Maps SDK for .NET supports all ArcGIS web standards
        /// compatible services. You can create a vector tiled layer by providing a
        /// URL to the service or by loading a local Vector Tile
        /// Package (VTPK) file in which the layers are stored.
        /// </para>
        /// <para>When a <see cref="ArcGISVectorTiledLayer"/> is used as the
        /// <see cref="Basemap"/> for the map, the <see cref="Basemap"/> must
        /// call <see cref="ArcGISVectorTiledLayer.LoadAsync">Load</see>
        /// to obtain the Style property of the layer. The ArcGISVectorTiledLayer can then be used as a datasource of
        /// <see cref="ArcGISRuntime.Symbology.VectorTileSymbol"/> in a GraphicsOverlay.
        /// </para>
        /// </remarks>
        public Uri Source
        {
            get
            {
                return RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, this.CoreVectorTiledLayer, c => c.URI.AsRelativeOrAbsoluteUri());
            }

            [Obsolete("Set source up front using the constructor")]
            [param: DisallowNull]
            set
            {
                lock (_thisLock)
                {
                    CoreVectorTiledLayer.URI = (value ?? throw new ArgumentNullException(nameof(value))).ToUrlOrPath();
                    _lazySource = value;
                    _lazySourceInitialized = true;
                }

                // CreateSourceInfo does nothing once _sourceInfo is set, so a new source keeps the
                // earlier info.
                this.CreateSourceInfo();
            }
        }

        /// <summary>
        /// Gets information about the underlying data source of the <see cref="ArcGISVectorTiledLayer"/>.
        /// </summary>
        public VectorTileSourceInfo SourceInfo
        {
            get
            {
                return _sourceInfo;
            }
        }

        /// <summary>
        /// Creates the wrapper at most once; while the core has no source info the field stays null
        /// and a later call retries.
        /// </summary>
        private void CreateSourceInfo()
        {
            if (_sourceInfo == null)
            {
                var coreSourceInfo = this.CoreVectorTiledLayer.SourceInfo;
                if (coreSourceInfo != null)
                {
                    _sourceInfo = VectorTileSourceInfo.CreateFromCore(coreSourceInfo);
                }
            }
        }

        /// <summary>
        /// Gets the vector tile style.
        /// </summary>
        public VectorTileStyle Style
        {
            get
            {
                // Cached on first read, including a null style read before loading.
                return RuntimeLazy.Get(ref _lazyStyle, ref _lazyStyleInitialized, _thisLock, this.CoreVectorTiledLayer, c => VectorTileStyle.CreateFromCore(c.Style));
            }
        }

        /// <summary>
        /// Gets the vector tile cache.
        /// </summary>
        public VectorTileCache VectorTileCache
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyVectorTileCache, ref _lazyVectorTileCacheInitialized, _thisLock, this.CoreVectorTiledLayer, c => VectorTileCache.CreateFromCore(c.VectorTileCache));
            }
        }

        /// <summary>
        /// Gets the item resource cache.
        /// </summary>
        public ItemResourceCache ItemResourceCache
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyItemResourceCache, ref _lazyItemResourceCacheInitialized, _thisLock, this.CoreVectorTiledLayer, c => ItemResourceCache.CreateFromCore(c.ItemResourceCache));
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
                return this.CoreVectorTiledLayer.APIKey;
            }
            set
            {
                // Null is stored as an empty string, matching ArcGISTiledLayer.ApiKey.
                this.CoreVectorTiledLayer.APIKey = value ?? String.Empty;
                OnPropertyChanged();
            }
        }
    }
}
