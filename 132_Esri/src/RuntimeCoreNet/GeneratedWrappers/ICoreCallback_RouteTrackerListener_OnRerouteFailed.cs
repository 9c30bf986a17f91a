/*
 * Declares a callback receiving the reroute error message as CoreString.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_RouteTrackerListener_OnRerouteFailed
    {
        void OnRerouteFailed(CoreString errorMessage);
    }
}
