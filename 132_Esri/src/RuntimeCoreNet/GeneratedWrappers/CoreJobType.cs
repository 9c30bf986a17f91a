/*
 * Names the kinds of job, with Unknown at -1; the other codes run without gaps from 0 to 9, so a
 * default-initialized value reads as GenerateGeodatabaseJob.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreJobType
  {
      Unknown = -1,
      GenerateGeodatabaseJob = 0,
      SyncGeodatabaseJob = 1,
      ExportTileCacheJob = 2,
      EstimateTileCacheSizeJob = 3,
      GeoprocessingJob = 4,
      GenerateOfflineMapJob = 5,
      ExportVectorTilesJob = 6,
      OfflineMapSyncJob = 7,
      DownloadPreplannedOfflineMapJob = 8,
      UtilityNetworkValidationJob = 9,
  }
}
