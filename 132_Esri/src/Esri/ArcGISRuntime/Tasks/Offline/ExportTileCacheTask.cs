using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Enables exporting an ArcGIS tiled map service for offline use.
    /// </summary>
    public sealed partial class ExportTileCacheTask : IApiKeyResource
    {
        #region ICoreApiKeyResource
        /// <summary>
        /// Exposes the wrapped core task to other types in this assembly.
        /// </summary>
        internal CoreExportTileCacheTask CoreExportTileCacheTask => _coreReference;
        #endregion

        private readonly CoreExportTileCacheTask _coreReference;
        private readonly LoadableObjectHandler<CoreExportTileCacheTask> _loadHandler;

        /// <summary>
        /// This lock guards the lazily cached ServiceInfo and Uri fields below.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Every instance wraps exactly one core task, and the load handler is bound to that same
        /// core object.
        /// </summary>
        private ExportTileCacheTask(CoreExportTileCacheTask coreTask)
        {
            _coreReference = coreTask;
            _loadHandler = new LoadableObjectHandler<CoreExportTileCacheTask>(_coreReference, this);
        }

        // The form CreateAsync builds the task in: a core task over the service's URL.
        private ExportTileCacheTask(Uri serviceUri) : this(new CoreExportTileCacheTask((serviceUri ?? throw new ArgumentNullException(nameof(serviceUri))).OriginalString))
        {
        }

        // ReSharper disable once JoinNullCheckWithUsage
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreTask))]
        internal static ExportTileCacheTask? CreateFromCore(CoreExportTileCacheTask? coreTask)
        {
            // A null core task gives null, which matches the NotNullIfNotNull contract on the
            // return value.
            if (coreTask == null)
            {
                return null;
            }
            return new ExportTileCacheTask(coreTask);
        }

        /// <summary>
        /// Creates and loads a new instance of an <see cref="ExportTileCacheTask"/> asynchronously.
        /// </summary>
        /// <param name="serviceUri">The URI of the tiled imagery layer to export</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation; when the operation is complete, returns a loaded <see cref="ExportTileCacheTask"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="serviceUri"/> is <c langword="null"/></exception>
        /// <exception cref="System.ArgumentException"><paramref name="serviceUri"/> is invalid. See exception message for details.</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        public static async Task<ExportTileCacheTask> CreateAsync(System.Uri serviceUri)
        {
            var exportTask = new ExportTileCacheTask(serviceUri);

            // The task is returned only after loading completes. If loading fails, the exception
            // propagates and the caller never gets the instance. ConfigureAwait(false) keeps the
            // continuation off the caller's synchronization context.
            await exportTask._loadHandler.LoadAsync().ConfigureAwait(false);

            return exportTask;
        }

        /// <summary>
        /// Creates and loads a new instance of an <see cref="ExportTileCacheTask"/> asynchronously.
        /// </summary>
        /// <param name="serviceUri">The URI of the tiled imagery layer to export</param>
        /// <param name="apiKey">The API key used to authenticate with the service</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation; when the operation is complete, returns a loaded <see cref="ExportTileCacheTask"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="serviceUri"/> is <c langword="null"/></exception>
        /// <exception cref="System.ArgumentException"><paramref name="serviceUri"/> is invalid. See exception message for details.</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        public static async Task<ExportTileCacheTask> CreateAsync(System.Uri serviceUri, string apiKey)
        {
            // The key is set in the initializer, so it is already on the core task before the load
            // below runs.
            var exportTask = new ExportTileCacheTask(serviceUri)
            {
                ApiKey = apiKey
            };

            await exportTask._loadHandler.LoadAsync().ConfigureAwait(false);

            return exportTask;
        }

        /// <summary>
        /// Gets information about the tiled map service, as provided by its REST endpoint (such as zoom levels and tile size).
        /// </summary>
        public ArcGISMapServiceInfo ServiceInfo => RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, (c) => ArcGISMapServiceInfo.CreateFromCore(c.MapServiceInfo));
        /// <summary>
        /// The separate initialized flag records that the value has been computed, so a null result
        /// is cached as well and not computed again.
        /// </summary>
        private ArcGISMapServiceInfo? _lazyServiceInfo;
        private bool _lazyServiceInfoInitialized;

        /// <summary>
        /// Gets the URI of the layer.
        /// </summary>
        public System.Uri Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreExportTileCacheTask, (c) =>
        {
            // An empty URL or one that TryCreate cannot parse gives null instead of throwing.
            // RelativeOrAbsolute lets relative strings through.
            if (!string.IsNullOrEmpty(c.URL) && System.Uri.TryCreate(c.URL, System.UriKind.RelativeOrAbsolute, out var uri))
            {
                return uri;
            }
            return null;
        });
        private System.Uri? _lazyUri;
        private bool _lazyUriInitialized;

        /// <summary>
        /// Gets or sets the API key used to authenticate with the service
        /// </summary>
        public string ApiKey
        {
            get => CoreExportTileCacheTask.APIKey;
            // Null is stored as an empty string, so assigning null never passes null to the core
            // task.
            set => CoreExportTileCacheTask.APIKey = value ?? string.Empty;
        }

        /// <summary>
        /// Creates default parameters for exporting tile cache.
        /// </summary>
        /// <param name="areaOfInterest">The area that will be cached.</param>
        /// <param name="minScale">The minimum scale that will be included in the cache.</param>
        /// <param name="maxScale">The maximum scale that will be included in the cache.</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation, including default <see cref="ExportTileCacheParameters"/></returns>
        /// <exception cref="System.ArgumentException"><paramref name="minScale"/> is zero or negative.</exception>
        /// <exception cref="System.ArgumentException"><paramref name="maxScale"/> is zero or negative.</exception>
        /// <exception cref="System.ArgumentNullException"><paramref name="areaOfInterest"/> is <c>null</c> .</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        public Task<ExportTileCacheParameters> CreateDefaultExportTileCacheParametersAsync(Geometry.Geometry areaOfInterest, double minScale, double maxScale)
        {
            // This check is required because CoreGeometry is read from areaOfInterest on the next
            // line. The scale values are passed through unchecked.
            if (areaOfInterest == null)
            {
                throw new ArgumentNullException(nameof(areaOfInterest));
            }

            // AsTask turns the core asynchronous result into the public parameters type.
            return CoreExportTileCacheTask.CreateDefaultExportTileCacheParametersAsync(areaOfInterest.CoreGeometry, minScale, maxScale).AsTask<ExportTileCacheParameters>();
        }

        /// <summary>
        /// Starts an asynchronous operation to estimate the output tile cache size.
        /// </summary>
        /// <param name="parameters">Parameters used to estimate the size of a tile cache.</param>
        /// <returns><see cref="EstimateTileCacheSizeJob"/></returns>
        /// <remarks>
        /// If you are using the <see cref="ExportTileCacheTask"/> to export tiles for multiple 
        /// geometries, it is significantly faster to call this method once, to estimate the size for
        /// the bounding box of all geometries, rather than once per geometry.
        /// </remarks>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameters"/> is <c>null</c>.</exception>
        public EstimateTileCacheSizeJob EstimateTileCacheSize(ExportTileCacheParameters parameters)
        {
            // The core parameters are read from this argument, so null has to be rejected first.
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            return EstimateTileCacheSizeJob.CreateFromCore(CoreExportTileCacheTask.EstimateTileCacheSize(parameters.CoreExportTileCacheParameters));
        }

        /// <summary>
        /// Starts an asynchronous operation to create and download a tile cache to a local file.
        /// </summary>
        /// <param name="parameters">Parameters used to create the tile cache.</param>
        /// <param name="downloadFilePath">Path to the local file.</param>
        /// <returns><see cref="ExportTileCacheJob"/></returns>
        /// <exception cref="System.ArgumentNullException">
        /// <list type="bullet">
        ///     <item><paramref name="parameters"/> is <c>null</c>.</item>
        /// </list>
        /// </exception>
        public ExportTileCacheJob ExportTileCache(ExportTileCacheParameters parameters, string downloadFilePath)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // Only parameters is checked here. downloadFilePath goes to the core task as given.
            return ExportTileCacheJob.CreateFromCore(CoreExportTileCacheTask.ExportTileCache(parameters.CoreExportTileCacheParameters, downloadFilePath));
        }
    }
}
