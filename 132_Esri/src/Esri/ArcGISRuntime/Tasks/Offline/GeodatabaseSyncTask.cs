using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Represents a task for synchronizing data between a feature service and a local geodatabase.
    /// </summary>
    /// <remarks>
    /// Use a GeodatabaseSyncTask instance to perform generation operations of a local geodatabase file from
    /// tables and layers in a feature service.
    /// </remarks>
    /// <since>100.0.0</since>
    public sealed partial class GeodatabaseSyncTask : IApiKeyResource
    {
        /// <summary>
        /// This exposes the wrapped core task to other wrappers in the assembly without making it
        /// public.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask CoreGeodatabaseSyncTask => _coreReference;

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask _coreReference;
        private readonly LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask> _loadHandler;
        private readonly object _thisLock = new object();

        /// <summary>
        /// Creates a GeodatabaseSyncTask given the URL to an ArcGIS FeatureService.
        /// </summary>
        /// <param name="serviceUri">The URL of the ArcGIS FeatureService to create the GeodatabaseSyncTask from.</param>
        /// <returns>A new GeodatabaseSyncTask.</returns>
        /// <since>100.0.0</since>
        public static async Task<GeodatabaseSyncTask> CreateAsync(System.Uri serviceUri)
        {
            var task = new GeodatabaseSyncTask(serviceUri);
            // The task is loaded before it is returned, so callers never receive an unloaded
            // instance. A load failure surfaces from this await, and no task is handed back.
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            await task._loadHandler.LoadAsync().ConfigureAwait(false);
            return task;
        }

        /// <summary>
        /// Creates a GeodatabaseSyncTask given the URL to an ArcGIS FeatureService and an API key for access to a secure service.
        /// </summary>
        /// <param name="serviceUri">The URL of the ArcGIS FeatureService to create the GeodatabaseSyncTask from.</param>
        /// <param name="apiKey">A valid API key to access the service.</param>
        /// <returns>A new GeodatabaseSyncTask.</returns>
        /// <since>100.1.0</since>
        public static async Task<GeodatabaseSyncTask> CreateAsync(System.Uri serviceUri, string apiKey)
        {
            // The object initializer runs before LoadAsync, so the key is already on the core task
            // when the service is first requested during load.
            var task = new GeodatabaseSyncTask(serviceUri) { ApiKey = apiKey };
            await task._loadHandler.LoadAsync().ConfigureAwait(false);
            return task;
        }

        /// <summary>
        /// This constructor wraps an existing core task without loading it, unlike CreateAsync. The
        /// load handler ties this wrapper's load state to that core object.
        /// </summary>
        internal GeodatabaseSyncTask(RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask task)
        {
            _coreReference = task;
            _loadHandler = new LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask>(_coreReference, this);
        }

        // The form CreateAsync builds the task in: a core task over the feature service's URL.
        private GeodatabaseSyncTask(System.Uri serviceUri) : this(new RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask((serviceUri ?? throw new System.ArgumentNullException(nameof(serviceUri))).OriginalString))
        {
        }

        /// <summary>
        /// Gets the URL of the ArcGIS FeatureServer.
        /// </summary>
        /// <since>100.0.0</since>
        public System.Uri Uri
        {
            get
            {
                // The value is fetched from the core through RuntimeLazy under _thisLock and
                // stored in _lazyUri.
                return RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, _coreReference, (c) =>
                {
                    var s = c.URL;
                    // new Uri throws on an empty string, so a null or empty core URL is reported
                    // as a null Uri instead.
                    return string.IsNullOrEmpty(s) ? null : new System.Uri(s);
                });
            }
        }

        private System.Uri? _lazyUri;

        /// <summary>
        /// This flag is kept separately because null is a valid stored result. The field alone
        /// cannot tell "read and null" from "not yet read".
        /// </summary>
        private bool _lazyUriInitialized;

        /// <summary>
        /// Gets the ArcGIS feature service information.
        /// </summary>
        /// <since>100.6.0</since>
        public ArcGISFeatureServiceInfo ServiceInfo
        {
            get
            {
                // The service info is fetched under the same lock as Uri. Both lazy properties
                // therefore serialize on one object.
                return RuntimeLazy.Get(ref _lazyFeatureServiceInfo, ref _lazyFeatureServiceInfoInitialized, _thisLock, _coreReference, (c) =>
                {
                    return ArcGISFeatureServiceInfo.CreateFromCore(c.FeatureServiceInfo);
                });
            }
        }

        private ArcGISFeatureServiceInfo? _lazyFeatureServiceInfo;

        /// <summary>
        /// This flag separates a stored null from "not yet read", as _lazyUriInitialized does for
        /// Uri.
        /// </summary>
        private bool _lazyFeatureServiceInfoInitialized;

        /// <summary>
        /// Gets/sets the API key used when accessing secure content.
        /// </summary>
        /// <since>100.1.0</since>
        public string ApiKey
        {
            get
            {
                return _coreReference.APIKey;
            }
            set
            {
                // The core always receives a string. Assigning null sends an empty string, so
                // clearing the key with null or with "" has the same effect.
                _coreReference.APIKey = value ?? string.Empty;
            }
        }

        /// <summary>
        /// Exports a delta between the local geodatabase and the server's geodatabase.
        /// </summary>
        /// <param name="geodatabase">The geodatabase to export</param>
        /// <param name="outputPath">The file path where sync edits will be exported.</param>
        /// <returns>Whether the sync edits were successfully exported.</returns>
        /// <since>100.12.0</since>
        public static Task<bool> ExportDeltaAsync(Geodatabase geodatabase, string outputPath)
        {
            // This method is not async, so a null argument throws ArgumentNullException
            // synchronously instead of producing a faulted Task.
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            // This method is static and works from the geodatabase and path alone, so no task
            // instance or service URL is involved.
            return RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask.ExportDeltaAsync(coreGeodatabase, outputPath ?? throw new System.ArgumentNullException(nameof(outputPath))).AsTask<bool>();
        }

        /// <summary>
        /// Creates a job to generate a geodatabase file using the specified parameters.
        /// </summary>
        /// <param name="parameters">A set of parameters describing content of the geodatabase.</param>
        /// <param name="pathToGeodatabaseFile">The path on disk to output the generated geodatabase file.</param>
        /// <returns>A job to generate the geodatabase specified by the parameters.</returns>
        /// <since>100.0.0</since>
        public GenerateGeodatabaseJob GenerateGeodatabase(GenerateGeodatabaseParameters parameters, string pathToGeodatabaseFile)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreParameters = parameters?.CoreGenerateGeodatabaseParameters ?? throw new System.ArgumentNullException(nameof(parameters));
            // The core job is wrapped immediately. The output path is passed through as given.
            return GenerateGeodatabaseJob.CreateFromCore(coreGeodatabaseSyncTask.GenerateGeodatabase(coreParameters, pathToGeodatabaseFile), false);
        }

        /// <summary>
        /// Creates a job to synchronize with the server the edits made to the specified geodatabase.
        /// </summary>
        /// <param name="parameters">The parameters specifying how to synchronize the edits with the server.</param>
        /// <param name="geodatabase">The geodatabase whose changes to synchronize.</param>
        /// <returns>The job to synchronize the edits with server.</returns>
        /// <since>100.0.0</since>
        public SyncGeodatabaseJob SyncGeodatabase(SyncGeodatabaseParameters parameters, Geodatabase geodatabase)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreParameters = parameters?.CoreSyncGeodatabaseParameters ?? throw new System.ArgumentNullException(nameof(parameters));
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            // Both arguments are checked before the core is called, so a null argument never
            // reaches the core.
            return SyncGeodatabaseJob.CreateFromCore(coreGeodatabaseSyncTask.SyncGeodatabase(coreParameters, coreGeodatabase));
        }

        /// <summary>
        /// Creates a job to synchronize edits for a local geodatabase from a feature service.
        /// </summary>
        /// <param name="syncDirection">The direction of the synchronization (download, upload or bidirectional).</param>
        /// <param name="rollbackOnFailure">Whether to rollback all edits if any problem arises when downloading features.</param>
        /// <param name="geodatabase">A local geodatabase to be synchronized.</param>
        /// <returns>A job to synchronize a geodatabase.</returns>
        /// <since>100.14.1</since>
        public SyncGeodatabaseJob SyncGeodatabase(SyncDirection syncDirection, bool rollbackOnFailure, Geodatabase geodatabase)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            // This cast is unchecked and maps by numeric value only. SyncDirection and
            // CoreSyncDirection must keep identical numeric values, or a direction is silently
            // mapped to a different one.
            var coreSyncDirection = (RuntimeCoreNet.GeneratedWrappers.CoreSyncDirection)syncDirection;
            var coreRollbackOnFailure = rollbackOnFailure;
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            // Unlike the overload above, this one builds no parameters object. The direction and
            // rollback choice go straight to the core.
            return SyncGeodatabaseJob.CreateFromCore(coreGeodatabaseSyncTask.SyncGeodatabase(coreSyncDirection, coreRollbackOnFailure, coreGeodatabase));
        }

        /// <summary>
        /// Asynchronously creates parameters for a generate geodatabase job from a set of tables and layers provided by the
        /// service.
        /// </summary>
        /// <param name="extent">The extent of features to take offline.</param>
        /// <returns>A set of generation parameters that are configured to use all tables and layers from the online service.</returns>
        /// <remarks>
        /// The default generate geodatabase parameters may be used to define the initial content of a generated
        /// geodatabase. Use the properties on the parameters object to customize how the server responds when a
        /// geodatabase is generated.
        /// </remarks>
        /// <since>100.15.0</since>
        public Task<GenerateGeodatabaseParameters> CreateDefaultGenerateGeodatabaseParametersAsync(Envelope extent)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreExtent = extent?.CoreEnvelope ?? throw new System.ArgumentNullException(nameof(extent));
            // AsTask<T> converts the core result into the managed GenerateGeodatabaseParameters
            // type.
            return coreGeodatabaseSyncTask.CreateDefaultGenerateGeodatabaseParametersAsync(coreExtent).AsTask<GenerateGeodatabaseParameters>();
        }

        /// <summary>
        /// Asynchronously creates parameters for a generate geodatabase job from a set of tables and layers provided by the
        /// service.
        /// </summary>
        /// <param name="extent">The extent of features to take offline.</param>
        /// <returns>A set of generation parameters that are configured to use all tables and layers from the online service.</returns>
        /// <remarks>
        /// The default generate geodatabase parameters may be used to define the initial content of a generated
        /// geodatabase. Use the properties on the parameters object to customize how the server responds when a
        /// geodatabase is generated.
        /// </remarks>
        /// <since>100.15.0</since>
        public Task<GenerateGeodatabaseParameters> CreateDefaultGenerateGeodatabaseParametersAsync(Geometry.Geometry extent)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            // This overload accepts any geometry, not only an envelope, so a polygon can bound the
            // features to take offline.
            var coreExtent = extent?.CoreGeometry ?? throw new System.ArgumentNullException(nameof(extent));
            return coreGeodatabaseSyncTask.CreateDefaultGenerateGeodatabaseParametersAsync(coreExtent).AsTask<GenerateGeodatabaseParameters>();
        }

        /// <summary>
        /// Asynchronously creates parameters to synchronize all layers and tables of an offline geodatabase.
        /// </summary>
        /// <param name="geodatabase">The geodatabase to synchronize.</param>
        /// <returns>A task that represents the create sync parameters operation.</returns>
        /// <since>100.15.0</since>
        public Task<SyncGeodatabaseParameters> CreateDefaultSyncGeodatabaseParametersAsync(Geodatabase geodatabase)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            return coreGeodatabaseSyncTask.CreateDefaultSyncGeodatabaseParametersAsync(coreGeodatabase).AsTask<SyncGeodatabaseParameters>();
        }

        /// <summary>
        /// Asynchronously creates parameters to synchronize one or more layers and tables of a geodatabase in the specified sync direction.
        /// </summary>
        /// <param name="geodatabase">The geodatabase to synchronize.</param>
        /// <param name="syncDirection">The direction of the synchronization (download, upload or bidirectional).</param>
        /// <returns>A task that represents the create sync parameters operation.</returns>
        /// <since>100.15.0</since>
        public Task<SyncGeodatabaseParameters> CreateDefaultSyncGeodatabaseParametersAsync(Geodatabase geodatabase, SyncDirection syncDirection)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            var coreSyncDirection = (RuntimeCoreNet.GeneratedWrappers.CoreSyncDirection)syncDirection;
            // This is the same as the single-argument overload except that the sync direction is
            // fixed by the caller. The enum cast follows the same numeric-matching rule as in
            // SyncGeodatabase.
            return coreGeodatabaseSyncTask.CreateDefaultSyncGeodatabaseParametersAsync(coreGeodatabase, coreSyncDirection).AsTask<SyncGeodatabaseParameters>();
        }

        /// <summary>
        /// Asynchronously removes the specified geodatabase registration with the sync server.
        /// </summary>
        /// <param name="geodatabase">The geodatabase to unregister.</param>
        /// <returns>A task that represents the unregister geodatabase operation.</returns>
        /// <since>100.15.0</since>
        public Task UnregisterGeodatabaseAsync(Geodatabase geodatabase)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            return coreGeodatabaseSyncTask.UnregisterGeodatabaseAsync(coreGeodatabase).AsTask();
        }

        /// <summary>
        /// Asynchronously removes the specified geodatabase registration with the sync server, given the geodatabase syncId.
        /// </summary>
        /// <param name="syncId">The ID of the geodatabase to unregister.</param>
        /// <returns>A task that represents the unregister geodatabase operation.</returns>
        /// <since>100.15.0</since>
        public Task UnregisterGeodatabaseAsync(System.Guid syncId)
        {
            // Guid is a value type, so there is no null case to check here.
            var coreSyncId = syncId.ToCoreGuid();
            // This overload needs only the sync ID, so a registration can be removed without
            // opening any local geodatabase.
            return CoreGeodatabaseSyncTask.UnregisterGeodatabaseAsync(coreSyncId).AsTask();
        }

        /// <summary>
        /// Asynchronously registers a sync-enabled geodatabase with the sync server.
        /// </summary>
        /// <param name="geodatabase">The geodatabase to register.</param>
        /// <returns>A task that represents the register geodatabase operation.</returns>
        /// <since>100.15.0</since>
        public Task RegisterGeodatabaseAsync(Geodatabase geodatabase)
        {
            var coreGeodatabaseSyncTask = CoreGeodatabaseSyncTask;
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            // The core call is the sync-enabled register operation, so the geodatabase given must
            // already be sync-enabled.
            return coreGeodatabaseSyncTask.RegisterSyncEnabledGeodatabaseAsync(coreGeodatabase).AsTask();
        }

        /// <summary>
        /// Applies a file of sync edits to the local geodatabase.
        /// </summary>
        /// <param name="geodatabase">The geodatabase that will receive the sync edits.</param>
        /// <param name="inputPath">The path of the sync edits file.</param>
        /// <returns>The list of SyncLayerResult for each layer where data is transferred.</returns>
        /// <since>100.15.0</since>
        public static Task<IReadOnlyList<SyncLayerResult>> ApplyDeltaAsync(Geodatabase geodatabase, string inputPath)
        {
            var coreGeodatabase = geodatabase?.CoreGeodatabase ?? throw new System.ArgumentNullException(nameof(geodatabase));
            // This method is static like ExportDeltaAsync, and the core operation it calls is
            // named ImportDeltaAsync. The result lists only the layers where data was transferred.
            return RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseSyncTask.ImportDeltaAsync(coreGeodatabase, inputPath).AsTask<IReadOnlyList<SyncLayerResult>>();
        }
    }
}
