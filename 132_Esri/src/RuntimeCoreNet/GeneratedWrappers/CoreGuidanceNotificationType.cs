/*
 * Lists five guidance notification kinds with fixed values zero through four.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreGuidanceNotificationType
    {
        ApproachingManeuverLong = 0, ApproachingManeuverMiddle = 1, ApproachingManeuverShort = 2, AtManeuver = 3, ApproachingDestination = 4
    }
}
