/*
 * Declares a callback receiving the new tracking status enum value.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_RouteTrackerListener_OnTrackingStatusChanged
    {
        void OnTrackingStatusChanged(CoreTrackingStatus trackingStatus);
    }
}
