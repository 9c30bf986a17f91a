/*
 * Fence feed accuracy modes: plain geometry at 0, the default, or geometry with accuracy at 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFenceGeotriggerFeedAccuracyMode
{
    UseGeometry = 0,
    UseGeometryWithAccuracy = 1,
}
