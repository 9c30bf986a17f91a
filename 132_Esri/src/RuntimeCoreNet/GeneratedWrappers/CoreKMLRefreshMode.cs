/*
 * Names when KML content refreshes; a default-initialized value reads as OnChange.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLRefreshMode
  {
      OnChange = 0,
      OnInterval = 1,
      OnExpire = 2,
  }
}
