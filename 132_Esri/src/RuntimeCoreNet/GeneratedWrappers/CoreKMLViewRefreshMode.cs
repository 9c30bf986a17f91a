/*
 * Names when a KML view refreshes; a default-initialized value reads as Never.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLViewRefreshMode
  {
      Never = 0,
      OnStop = 1,
      OnRequest = 2,
      OnRegion = 3,
  }
}
