/*
 * Three enter and exit spatial rules for fences; EnterIntersectsAndExitDoesNotIntersect is 0 and
 * so the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFenceEnterExitSpatialRelationship
{
    EnterIntersectsAndExitDoesNotIntersect = 0,
    EnterContainsAndExitDoesNotContain = 1,
    EnterContainsAndExitDoesNotIntersect = 2,
}
