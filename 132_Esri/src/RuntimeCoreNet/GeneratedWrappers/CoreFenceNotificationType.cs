/*
 * Fence notification kinds, with Entered as 0 and Exited as 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFenceNotificationType
{
    Entered = 0,
    Exited = 1,
}
