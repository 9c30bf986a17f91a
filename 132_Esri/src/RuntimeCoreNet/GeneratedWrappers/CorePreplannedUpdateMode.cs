/*
 * Names preplanned update modes with codes 0 to 3; a default-initialized value reads as NoUpdates.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePreplannedUpdateMode
  {
      NoUpdates = 0,
      SyncWithFeatureServices = 1,
      DownloadScheduledUpdates = 2,
      DownloadScheduledUpdatesAndUploadNewFeatures = 3,
  }
}
