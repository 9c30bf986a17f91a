/*
 * Names scheduled update options; a default-initialized value reads as NoUpdates.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePreplannedScheduledUpdatesOption
  {
      NoUpdates = 0,
      DownloadAllUpdates = 1,
  }
}
