/*
 * Names load states with Unknown at -1; a default-initialized value reads as Loaded (0), not
 * NotLoaded (3).
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLoadStatus
  {
      Unknown = -1,
      Loaded = 0,
      Loading = 1,
      FailedToLoad = 2,
      NotLoaded = 3,
  }
}
