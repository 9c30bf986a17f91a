/*
 * Keeps a list of IJob objects in step with a core observable array by converting each item in
 * both directions. Going to the core, a job is reduced to a CoreElement built from its CoreJob.
 * Coming back, the element's core job is passed to CreateInstanceOwner with a factory. That
 * factory picks the managed job class from the core job's ObjectType.
 */
using Esri.ArcGISRuntime.Tasks;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.Tasks.UtilityNetworks;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// A collection of IJob objects that is updated from the runtime core.
    /// </summary>
    internal sealed class JobObservableCollection : RuntimeObservableCollection<IJob>
    {
        /// <summary>
        /// Only the job's CoreJob goes into the element, so the core side never sees the managed
        /// wrapper itself.
        /// </summary>
        private protected override CoreElement CreateElementFromInstance(IJob element) => CoreElement.FromJob(element.CoreJob);
        internal JobObservableCollection(CoreArrayObservable jobs) : base(jobs, null)
        {
        }

        /// <summary>
        /// The context parameter is not read here; the wrapper is built from the element alone.
        /// </summary>
        private protected override IJob CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // The switch casts the core job to the core type that matches its ObjectType; for
            // example, a SyncGeodatabaseJob core job becomes a SyncGeodatabaseJob wrapper. Any
            // ObjectType not listed throws NotImplementedException naming that type.
            return coreElement.GetValueAsJob()
                .CreateInstanceOwner<IJob>((coreJob) => coreJob.ObjectType switch
                {
                    CoreJobType.EstimateTileCacheSizeJob => EstimateTileCacheSizeJob.CreateFromCore((CoreEstimateTileCacheSizeJob)coreJob),
                    CoreJobType.ExportTileCacheJob => ExportTileCacheJob.CreateFromCore((CoreExportTileCacheJob)coreJob),
                    CoreJobType.ExportVectorTilesJob => ExportVectorTilesJob.CreateFromCore((CoreExportVectorTilesJob)coreJob),
                    CoreJobType.GenerateGeodatabaseJob => GenerateGeodatabaseJob.CreateFromCore((CoreGenerateGeodatabaseJob)coreJob, checkIfLoaded: true),
                    CoreJobType.GenerateOfflineMapJob => GenerateOfflineMapJob.CreateFromCore((CoreGenerateOfflineMapJob)coreJob, null, null, null),
                    CoreJobType.GeoprocessingJob => GeoprocessingJob.CreateFromCore((CoreGeoprocessingJob)coreJob, null),
                    CoreJobType.SyncGeodatabaseJob => SyncGeodatabaseJob.CreateFromCore((CoreSyncGeodatabaseJob)coreJob),
                    CoreJobType.OfflineMapSyncJob => OfflineMapSyncJob.CreateFromCore((CoreOfflineMapSyncJob)coreJob),
                    CoreJobType.DownloadPreplannedOfflineMapJob => DownloadPreplannedOfflineMapJob.CreateFromCore((CoreDownloadPreplannedOfflineMapJob)coreJob, null),
                    CoreJobType.UtilityNetworkValidationJob => UtilityNetworkValidationJob.CreateFromCore((CoreUtilityNetworkValidationJob)coreJob),
                    _ => throw new System.NotImplementedException("Unsupported job type: " + coreJob.ObjectType.ToString())
                });
        }
    }
}
