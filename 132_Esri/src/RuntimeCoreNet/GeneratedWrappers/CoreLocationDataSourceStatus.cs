/*
 * Names location data source lifecycle states; a default-initialized value reads as Stopped.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLocationDataSourceStatus
  {
      Stopped = 0,
      Starting = 1,
      Started = 2,
      Stopping = 3,
      FailedToStart = 4,
  }
}
