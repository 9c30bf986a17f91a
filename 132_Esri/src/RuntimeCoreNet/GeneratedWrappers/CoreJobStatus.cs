/*
 * Names job lifecycle states; a default-initialized value reads as NotStarted.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreJobStatus
  {
      NotStarted = 0,
      Started = 1,
      Paused = 2,
      Succeeded = 3,
      Failed = 4,
      Canceling = 5,
  }
}
