/*
 * Names auto-pan modes for location display; a default-initialized value reads as Off.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLocationDisplayAutoPanMode
  {
      Off = 0,
      Recenter = 1,
      Navigation = 2,
      CompassNavigation = 3,
  }
}
