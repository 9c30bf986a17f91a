/*
 * Declares one parameterless callback method called when rerouting starts.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_RouteTrackerListener_OnRerouteStarted
    {
        void OnRerouteStarted();
    }
}
