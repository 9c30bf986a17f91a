using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// An offline map job used to take a web map and generate a local, offline map package.
    /// </summary>
    public sealed class GenerateOfflineMapJob : Job<GenerateOfflineMapResult>
    {
        // Reference to Core type.
        private readonly CoreGenerateOfflineMapJob _coreReference;
        private readonly OfflineMapTask _task;

        /// <summary>
        /// Each flag records whether its field has been filled, so the lazy getter does not build
        /// the value again.
        /// </summary>
        private Map? _lazyOnlineMap;
        private bool _lazyOnlineMapInitialized;
        private GenerateOfflineMapParameters? _lazyParameters;
        private GenerateOfflineMapParameterOverrides? _lazyParameterOverrides;
        private bool _lazyParameterOverridesInitialized;

        /// <summary>
        /// Gets the underlying Core type for this <see cref="GenerateOfflineMapJob"/>.
        /// </summary>
        internal CoreGenerateOfflineMapJob CoreGenerateOfflineMapJob => _coreReference;

        /// <summary>
        /// Initializes a new instance of <see cref="GenerateOfflineMapJob"/> with the specified core Runtime reference, online map, parameters and overrides.
        /// </summary>
        private GenerateOfflineMapJob(CoreGenerateOfflineMapJob coreGenerateOfflineMapJob, Map? onlineMap = default, GenerateOfflineMapParameters? parameters = default, GenerateOfflineMapParameterOverrides? overrides = default) : base(coreGenerateOfflineMapJob)
        {
            // cache the reference to the core Runtime object.
            _coreReference = coreGenerateOfflineMapJob;

            // The flag is set only for a supplied map. With no map, the OnlineMap getter builds
            // one from the core job on first use.
            if (onlineMap is not null)
            {
                _lazyOnlineMap = onlineMap;
                _lazyOnlineMapInitialized = true;
            }

            // No flag is kept for parameters. While this stays null, the non-null lazy getter
            // fills it from the core job.
            _lazyParameters = parameters;

            // Set the same way as the map, so overrides not supplied are built from the core job
            // when first read.
            if (overrides != null)
            {
                _lazyParameterOverrides = overrides;
                _lazyParameterOverridesInitialized = true;
            }

            // create the offline map task from core
            _task = OfflineMapTask.CreateFromCore(_coreReference.Task);
        }

        /// <summary>
        /// Creates a <see cref="GenerateOfflineMapJob"/> instance from the specified core reference and agument values.
        /// </summary>
        [return: NotNullIfNotNull("coreGenerateOfflineMapJob")]
        internal static GenerateOfflineMapJob? CreateFromCore(CoreGenerateOfflineMapJob? coreGenerateOfflineMapJob, Map? onlineMap = default, GenerateOfflineMapParameters? parameters = default, GenerateOfflineMapParameterOverrides? overrides = default)
        {
            // The map, parameters and overrides only reach a wrapper built here. If the core job
            // already has an owner, that instance is returned and these arguments go unused.
            return coreGenerateOfflineMapJob?.CreateInstanceOwner(c => new GenerateOfflineMapJob((CoreGenerateOfflineMapJob)c, onlineMap, parameters, overrides)); // Creates a new instance if the owner doesn't already have one
        }

        /// <inheritdoc />
        /// <remarks><para>If the <see cref="JobStatus"/> is <see cref="JobStatus.Started"/> at the time this method is called, a <see cref="GenerateOfflineMapResult"/> will be created from the current state of the job instead of waiting for the job to complete.</para></remarks>
        internal override Task<GenerateOfflineMapResult> CreateResultFromCoreAsync()
        {
            CoreGenerateOfflineMapResult? coreResult = _coreReference.Result;

            // A missing core result is reported as an error instead of passing a null result on.
            if (coreResult is null)
            {
                throw new InvalidOperationException("Job.Result should not be null");
            }

            // The core result is already available, so an already completed task is returned.
            return Task.FromResult(GenerateOfflineMapResult.CreateFromCore(coreResult));
        }

        /// <summary>
        /// Creates an instance of this job from the specified JSON.
        /// </summary>
        /// <param name="json">The JSON.</param>
        /// <returns></returns>
        public static GenerateOfflineMapJob? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json)
        {
            // Parse JSON to core. The resulting job might not be a generate offline map job, hence the type check.
            var coreJob = CoreJob.FromJSON(json);

            // A null parse result or any other job type gives null rather than an exception.
            if (coreJob?.ObjectType == CoreJobType.GenerateOfflineMapJob)
            {
                // Built directly with no map, parameters or overrides, so each of them is later
                // read lazily from the core job on first access.
                return new GenerateOfflineMapJob((CoreGenerateOfflineMapJob)coreJob);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the path to the directory where the offline map is to be stored after it is generated.
        /// </summary>
        /// <value>
        /// The path to the directory where the results of the generate offline map job will be stored.
        /// </value>
        public string DownloadDirectoryPath { get => _coreReference.DownloadDirectoryPath; }

        /// <summary>
        /// Gets the Online map from which the offline map will be created.
        /// </summary>
        /// <value>
        /// The online map from which an offline map will be created.
        /// </value>
        public Map OnlineMap => RuntimeLazy.Get(ref _lazyOnlineMap, ref _lazyOnlineMapInitialized, _thisLock, _coreReference, c => Map.CreateFromCore(c.OnlineMap)!);

        /// <summary>
        /// Gets the parameters that define the characteristics of the output offline map that is created.
        /// </summary>
        /// <value>
        /// The parameters used to define an offline map.
        /// </value>
        public GenerateOfflineMapParameters Parameters => RuntimeLazy.GetNonNull(ref _lazyParameters, _thisLock, _coreReference, c => GenerateOfflineMapParameters.CreateFromCore(c.Parameters)!);

        /// <summary>
        /// Gets the override parameters that allow the user to determine the technical preview generate offline map API's behavior.
        /// </summary>
        /// <value>
        /// The parameter overrides used to deal with corner cases.
        /// </value>
        public GenerateOfflineMapParameterOverrides ParameterOverrides => RuntimeLazy.Get(ref _lazyParameterOverrides, ref _lazyParameterOverridesInitialized, _thisLock, _coreReference, c => GenerateOfflineMapParameterOverrides.CreateFromCore(c.ParameterOverrides)!);
    }
}
