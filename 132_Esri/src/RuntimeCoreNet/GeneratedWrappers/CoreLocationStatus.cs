/*
 * Names location results; a default-initialized value reads as NotLocated.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLocationStatus
  {
      NotLocated = 0,
      OnClosest = 1,
      OnClosestNotRestricted = 2,
      NotReached = 3,
  }
}
