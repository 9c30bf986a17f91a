/*
 * Declares a parameterless, void delegate type for job-changed notifications.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    internal delegate void PrivateCoreJob_JobChanged();
}
