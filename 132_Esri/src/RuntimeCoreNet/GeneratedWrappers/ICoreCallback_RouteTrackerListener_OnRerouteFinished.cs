/*
 * Declares a callback receiving the wrapped CoreRouteResult once rerouting finishes.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_RouteTrackerListener_OnRerouteFinished
    {
        void OnRerouteFinished(CoreRouteResult routeResult);
    }
}
