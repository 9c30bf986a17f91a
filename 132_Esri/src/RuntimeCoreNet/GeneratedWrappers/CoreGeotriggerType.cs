/*
 * Geotrigger kinds, with FenceGeotrigger as the sole member at value 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeotriggerType
{
    FenceGeotrigger = 0,
}
