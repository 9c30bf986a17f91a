using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// A task for generating a vector tile cache and corresponding input parameters.
    /// </summary>
    public sealed class ExportVectorTilesTask : IApiKeyResource, ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler
    {
        #region ICoreApiKeyResource
        /// <summary>
        /// Exposes the wrapped core task to other types in this assembly.
        /// </summary>
        internal CoreExportVectorTilesTask CoreExportVectorTilesTask => _coreReference;
        #endregion

        private readonly CoreExportVectorTilesTask _coreReference;
        private readonly LoadableObjectHandler<CoreExportVectorTilesTask> _loadHandler;

        /// <summary>
        /// This lock guards the lazy Uri, PortalItem and VectorTileSourceInfo fields. The core
        /// callback below also takes it.
        /// </summary>
        private readonly object _thisLock = new object();

        private ExportVectorTilesTask(CoreExportVectorTilesTask coreTask)
        {
            _coreReference = coreTask;
            _loadHandler = new LoadableObjectHandler<CoreExportVectorTilesTask>(_coreReference, this);
            // The callback is registered in the constructor, so every instance has it, including
            // those made by CreateFromCore. Without this registration,
            // EnsurePortalItemHasRequestHandler would never be invoked on this object.
            _coreReference.SetEnsurePortalItemHasRequestHandlerCallback(this);
        }

        // ReSharper disable once JoinNullCheckWithUsage
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreTask))]
        internal static ExportVectorTilesTask? CreateFromCore(CoreExportVectorTilesTask? coreTask)
        {
            // A null core task gives null, which matches the NotNullIfNotNull contract on the
            // return value.
            if (coreTask == null)
            {
                return null;
            }
            return new ExportVectorTilesTask(coreTask);
        }

        /// <summary>
        /// Creates a new instance of an <see cref="ExportVectorTilesTask"/> asynchronously from a URI pointing to a vector tile service.
        /// </summary>
        /// <param name="serviceUri">The REST URI of the vector tiled layer to export</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation; when the operation is complete, returns an <see cref="ExportVectorTilesTask"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="serviceUri"/> is <c langword="null"/></exception>
        /// <exception cref="System.ArgumentException"><paramref name="serviceUri"/> is invalid. See exception message for details.</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        public static Task<ExportVectorTilesTask> CreateAsync(System.Uri serviceUri)
        {
            // ensure Uri is not null
            if (serviceUri?.OriginalString == null)
            {
                throw new ArgumentNullException(nameof(serviceUri));
            }

            // The caller's Uri object is seeded and marked initialized, so Uri later returns that
            // same instance instead of parsing the core URL again. The initializer runs before the
            // load starts.
            return CreateAndLoadExportTask(new ExportVectorTilesTask(new CoreExportVectorTilesTask(serviceUri.OriginalString))
            {
                _lazyUri = serviceUri,
                _lazyUriInitialized = true
            });
        }

        /// <summary>
        /// Creates a new instance of an <see cref="ExportVectorTilesTask"/> asynchronously from a URI pointing to a vector tile service.
        /// </summary>
        /// <param name="serviceUri">The REST URI of the vector tiled layer to export</param>
        /// <param name="apiKey">The API key used to authenticate with the service</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation; when the operation is complete, returns an <see cref="ExportVectorTilesTask"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="serviceUri"/> is <c langword="null"/></exception>
        /// <exception cref="System.ArgumentException"><paramref name="serviceUri"/> is invalid. See exception message for details.</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        public static Task<ExportVectorTilesTask> CreateAsync(System.Uri serviceUri, string apiKey)
        {
            // ensure Uri is not null
            if (serviceUri?.OriginalString == null)
            {
                throw new ArgumentNullException(nameof(serviceUri));
            }

            // The same seeding as the single-argument overload, plus the API key, which is set
            // before loading begins.
            return CreateAndLoadExportTask(new ExportVectorTilesTask(new CoreExportVectorTilesTask(serviceUri.OriginalString))
            {
                _lazyUri = serviceUri,
                _lazyUriInitialized = true,
                ApiKey = apiKey
            });
        }

        /// <summary>
        /// Creates a new instance of an <see cref="ExportVectorTilesTask"/> asynchronously from a <see cref="PortalItem"/> pointing to a vector tile service
        /// </summary>
        /// <param name="portalItem"><see cref="PortalItem"/> containing a reference to the vector tile service</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation; when the operation is complete, returns an <see cref="ExportVectorTilesTask"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="portalItem"/> is <c langword="null"/></exception>
        /// <exception cref="System.ArgumentException"><paramref name="portalItem"/>is invalid. See exception message for details.</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        /// <exception cref="TaskFailedException">
        /// Task failed when attempting to load data.
        /// <para>
        /// Contains <c>InnerException</c> of type <see cref="Exception" />.
        /// </para>
        /// </exception>
        /// <exception cref="ArcGISWebException">An issue occurred while communicating with the service.</exception>
        public static Task<ExportVectorTilesTask> CreateAsync(PortalItem portalItem)
        {
            // ensure PortalItem is not null
            if (portalItem == null)
            {
                throw new ArgumentNullException(nameof(portalItem));
            }

            // The caller's PortalItem is seeded, so the PortalItem property returns that same
            // object instead of a new wrapper.
            return CreateAndLoadExportTask(new ExportVectorTilesTask(new CoreExportVectorTilesTask(portalItem.CorePortalItem))
            {
                _lazyPortalItem = portalItem,
                _lazyPortalItemInitialized = true
            });
        }

        private static async Task<ExportVectorTilesTask> CreateAndLoadExportTask(ExportVectorTilesTask exportTask)
        {
            // Loading must finish before PortalItem is read next. For a task created from a URI,
            // that read then caches whatever portal item the core holds after loading. For a task
            // created from a portal item, the field is already seeded and the read just returns
            // it.
            await exportTask._loadHandler.LoadAsync().ConfigureAwait(false);

            // ensure PortalItem is "lazy loaded" after creating task
            _ = exportTask.PortalItem;

            return exportTask;
        }

        /// <summary>
        /// Gets the URI of the layer.
        /// </summary>
        public System.Uri? Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, CoreExportVectorTilesTask, (c) =>
        {
            // This URL is read only when the field was not seeded by a URI overload of
            // CreateAsync.
            var urlString = c.URL;
            if (!string.IsNullOrEmpty(urlString))
            {
                // Unlike TryCreate, the Uri constructor throws UriFormatException for a relative
                // or malformed string. An empty string gives null instead.
                return new Uri(urlString);
            }
            return null;
        });
        private System.Uri? _lazyUri;
        private bool _lazyUriInitialized;

        /// <summary>
        /// Gets the portal item associated with the vector tile layer, if any.
        /// </summary>
        public PortalItem? PortalItem => RuntimeLazy.Get(ref _lazyPortalItem, ref _lazyPortalItemInitialized, _thisLock, CoreExportVectorTilesTask, (c) => PortalItem.CreateFromCore(c.PortalItem));
        private PortalItem? _lazyPortalItem;
        private bool _lazyPortalItemInitialized;

        /// <summary>
        /// Gets information about the tiled map service, as provided by its REST endpoint.
        /// </summary>
        public VectorTileSourceInfo VectorTileSourceInfo => RuntimeLazy.Get(ref _lazyVectorTileSourceInfo, ref _lazyVectorTileSourceInfoInitialized, _thisLock, CoreExportVectorTilesTask, (c) => VectorTileSourceInfo.CreateFromCore(c.VectorTileSourceInfo));
        private VectorTileSourceInfo? _lazyVectorTileSourceInfo;
        private bool _lazyVectorTileSourceInfoInitialized;

        /// <summary>Gets a <see cref="System.Boolean"/> value indicating whether the vector tiled layer has associated style resources that can be used along with the cached vector tiles for an offline use case.</summary>
        /// <returns>Returns <c>true</c> if the <see cref="ExportVectorTilesTask"/> has associated style resources; otherwise <c>false</c>.</returns>
        public bool HasStyleResources => _coreReference.HasStyleResources;
        
        /// <summary>
        /// Gets or sets the API key used to authenticate with the service
        /// </summary>
        public string ApiKey
        {
            get => _coreReference.APIKey;
            // Null is stored as an empty string, so assigning null never passes null to the core
            // task.
            set => _coreReference.APIKey = value ?? string.Empty;
        }

        /// <summary>
        /// Ensures the exported vector tiles package will have a valid PortalItem.
        /// </summary>
        /// <remarks>
        /// This method will be called when the request for the style resource cache is returned empty.
        /// This will only happen when the URI does not resolve to a proper Style Resource Cache exists or MBS service responds with an error.
        /// </remarks>
        void ICoreCallback_ExportVectorTilesTask_EnsurePortalItemHasRequestHandler.EnsurePortalItemHasRequestHandler()
        {
            // This uses the same lock as the lazy properties, so the reset and re-read cannot
            // interleave with another thread's read. Monitor locks are reentrant, so the getter
            // below can take _thisLock again on this thread without deadlocking.
            lock (_thisLock)
            {
                // A portal item that is already cached, whether seeded by CreateAsync or read
                // earlier, is kept as it is.
                if (_lazyPortalItem == null)
                {
                    // Clearing the flag makes the next read fetch from the core again instead of
                    // returning the cached null.
                    _lazyPortalItemInitialized = false;
                    // The item is read immediately, so the core's current portal item is wrapped
                    // and cached before the callback returns.
                    _ = PortalItem;
                }
            }
        }

        /// <summary>
        /// Creates default parameters for exporting tile cache.
        /// </summary>
        /// <param name="areaOfInterest">The area that will be cached.</param>
        /// <param name="maxScale">The maximum scale that will be included in the cache.</param>
        /// <returns qualifyHint="false">A task representing the asynchronous operation, including default <see cref="ExportVectorTilesParameters"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="areaOfInterest"/> is <c>null</c> .</exception>
        /// <exception cref="System.Threading.Tasks.TaskCanceledException">The task comes from a cancelled <see cref="System.Threading.CancellationToken"/></exception>
        public Task<ExportVectorTilesParameters?> CreateDefaultExportVectorTilesParametersAsync(Geometry.Geometry areaOfInterest, double maxScale)
        {
            // This check is required because CoreGeometry is read from areaOfInterest on the next
            // line. maxScale is passed through unchecked.
            if (areaOfInterest == null)
            {
                throw new ArgumentNullException(nameof(areaOfInterest));
            }

            // The result type allows null, so callers have to handle a missing parameters object.
            return CoreExportVectorTilesTask.CreateDefaultExportVectorTilesParametersAsync(areaOfInterest.CoreGeometry, maxScale).AsTask<ExportVectorTilesParameters?>();
        }

        /// <summary>
        /// Starts an asynchronous operation to create and download a tile cache to a local file.
        /// </summary>
        /// <param name="parameters">Parameters used to create the tile cache.</param>
        /// <param name="downloadFilePath">Path to the local file.</param>
        /// <returns><see cref="ExportVectorTilesJob"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameters"/> is <c>null</c>.</exception>
        public ExportVectorTilesJob ExportVectorTiles(ExportVectorTilesParameters parameters, string downloadFilePath)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // Only parameters is checked here. downloadFilePath goes to the core task as given.
            return ExportVectorTilesJob.CreateFromCore(CoreExportVectorTilesTask.ExportVectorTiles(parameters.CoreExportVectorTilesParameters, downloadFilePath));
        }

        /// <summary>
        /// Starts an asynchronous operation to create and download a vector tile cache and style resource cache to a local file.
        /// </summary>
        /// <param name="parameters">Parameters used to create the vector tile cache.</param>
        /// <param name="vectorTileCachePath">File name of the local output tile cache (*.vtpk).</param>
        /// <param name="itemResourceCachePath">File name of the local output item resource cache (*.style)</param>
        /// <returns><see cref="ExportVectorTilesJob"/></returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameters"/> is <c>null</c>.</exception>
        /// <exception cref="System.InvalidOperationException">Please pass a valid download file path for vectorTileCachePath before calling ExportVectorTiles.</exception>
        public ExportVectorTilesJob ExportVectorTiles(ExportVectorTilesParameters parameters, string vectorTileCachePath, string itemResourceCachePath)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // Only parameters is checked here. Both file paths go to the core task as given.
            return ExportVectorTilesJob.CreateFromCore(CoreExportVectorTilesTask.ExportVectorTiles(parameters.CoreExportVectorTilesParameters, vectorTileCachePath, itemResourceCachePath));
        }

        /// <summary>
        /// Starts an asynchronous operation that will export only the style resource cache to the local file path provided - The cached vector tiles are not exported.
        /// </summary>
        /// <param name="itemResourceCachePath">File name of the local output item resource cache (*.style).</param>
        /// <returns><see cref="ExportVectorTilesJob"/></returns>
        /// <exception cref="System.InvalidOperationException">Please pass a valid download file path for itemResourceCachePath before calling ExportStyleResourceCache.</exception>
        public ExportVectorTilesJob ExportStyleResourceCache(string itemResourceCachePath)
        {
            // No argument check is made here. The path goes to the core task as given, and only
            // the style resource cache is exported.
            return ExportVectorTilesJob.CreateFromCore(CoreExportVectorTilesTask.ExportStyleResourceCache(itemResourceCachePath));
        }
    }
}
