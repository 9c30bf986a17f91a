/*
 * Names rerouting strategies; a default-initialized value reads as ToNextWaypoint.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreReroutingStrategy
  {
      ToNextWaypoint = 0,
      ToNextStop = 1,
      ResequenceStopsOnly = 2,
  }
}
