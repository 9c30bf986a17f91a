using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// A job representing work to apply a preplanned offline area to a map.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A preplanned offline map job's <see cref="Job.Status" /> is initially <see cref="JobStatus.NotStarted" />.
    /// Call <see cref="Job.Start()" /> to start the job and the work will be carried out on a separate thread. Monitor <see cref="Job.Status" /> polling or using <see cref="Job.StatusChanged" /> event.
    /// If the job completes successfully <see cref="Result"/> will contain <see cref="DownloadPreplannedOfflineMapResult" />.
    /// </para>
    /// </remarks>
    public sealed class DownloadPreplannedOfflineMapJob : Job<DownloadPreplannedOfflineMapResult>
    {
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapJob _coreReference;

        internal RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapJob CoreDownloadOfflineAreaJob => _coreReference;

        private Map? _lazyOnlineMap;
        private bool _lazyOnlineMapInitialized;

        /// <summary>
        /// Holds the parameters handed in at creation, or those built from the core on a read of
        /// Parameters. Unlike OnlineMap, it has no separate initialized flag.
        /// </summary>
        private DownloadPreplannedOfflineMapParameters? _lazyParameters;

        private DownloadPreplannedOfflineMapJob(RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapJob coreJob, DownloadPreplannedOfflineMapParameters? parameters = null) : base(coreJob)
        {
            _coreReference = coreJob;
            // Only supplied parameters are stored. Otherwise the field stays null and is left for
            // Parameters to fill from the core job.
            if (parameters != null)
            {
                _lazyParameters = parameters;
            }
        }

        /// <summary>
        /// Returns null only for a null core job. The caller's parameters are passed through to the
        /// new wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreJob))]
        internal static DownloadPreplannedOfflineMapJob? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapJob? coreJob, DownloadPreplannedOfflineMapParameters? parameters = null) => coreJob != null ? coreJob.CreateInstanceOwner<DownloadPreplannedOfflineMapJob>(c => new DownloadPreplannedOfflineMapJob((RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapJob)c, parameters)) : null;

        internal override Task<DownloadPreplannedOfflineMapResult> CreateResultFromCoreAsync()
        {
            RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapResult? result = CoreDownloadOfflineAreaJob.Result;

            // A missing core result is reported as an error, never wrapped as a null result.
            if (result == null)
            {
                throw new InvalidOperationException("Job.Result should not be null");
            }

            // Completes synchronously because the result is read straight from the core job.
            return Task.FromResult(DownloadPreplannedOfflineMapResult.CreateFromCore(result)!);
        }

        /// <summary>
        /// Gets the directory where the downloaded mobile map and preplanned offline map data will be saved. The
        /// map can be opened in app from this directory.
        /// </summary>
        public string DownloadDirectoryPath => _coreReference.DownloadDirectoryPath;

        /// <summary>
        /// Gets the map in its unmodified, online state. The <see cref="OnlineMap" /> can be queried, and
        /// remains unmodified after the job completes.
        /// </summary>
        public Map OnlineMap => Internal.RuntimeLazy.Get(ref _lazyOnlineMap, ref _lazyOnlineMapInitialized, _thisLock, CoreDownloadOfflineAreaJob, c => Map.CreateFromCore(c.OnlineMap)!);

        /// <summary>
        /// Gets the input parameters for the job.
        /// </summary>
        public DownloadPreplannedOfflineMapParameters Parameters => Internal.RuntimeLazy.GetNonNull(ref _lazyParameters, _thisLock, CoreDownloadOfflineAreaJob, c => DownloadPreplannedOfflineMapParameters.CreateFromCore(c.Parameters)!);

        /// <summary>
        /// Attempts to instantiate a <see cref="DownloadPreplannedOfflineMapJob"/> from the specified JSON string value.
        /// </summary>
        /// <param name="json">The JSON string from which to instantiate the <see cref="DownloadPreplannedOfflineMapJob"/></param>
        /// <returns>A new <see cref="DownloadPreplannedOfflineMapJob"/> on success, otherwise <see langword="null"></see>.</returns>
        public static DownloadPreplannedOfflineMapJob? FromJson([StringSyntax("Json")] string json)
        {
            RuntimeCoreNet.GeneratedWrappers.CoreJob? coreJob = RuntimeCoreNet.GeneratedWrappers.CoreJob.FromJSON(json);
            // Unparsable JSON and saved jobs of any other type are rejected alike, because a null
            // job gives a null ObjectType. The cast runs only after the type matches.
            if (coreJob?.ObjectType != RuntimeCoreNet.GeneratedWrappers.CoreJobType.DownloadPreplannedOfflineMapJob)
            {
                return null;
            }
            // No parameters are passed here, so Parameters comes from the restored core job.
            return new DownloadPreplannedOfflineMapJob((RuntimeCoreNet.GeneratedWrappers.CoreDownloadPreplannedOfflineMapJob)coreJob);
        }
    }
}
