/*
 * Geotrigger notification info kinds, with FenceGeotriggerNotificationInfo as the sole member at
 * 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeotriggerNotificationInfoType
{
    FenceGeotriggerNotificationInfo = 0,
}
