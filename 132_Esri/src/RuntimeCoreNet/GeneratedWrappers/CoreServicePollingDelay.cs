/*
 * Names polling delay options; a default-initialized value reads as IncreasingDelay.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreServicePollingDelay
  {
      IncreasingDelay = 0,
      NoDelay = 1,
  }
}
