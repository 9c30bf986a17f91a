/*
 * Declares a callback receiving the new destination status enum value.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_RouteTrackerListener_OnDestinationStatusChanged
    {
        void OnDestinationStatusChanged(CoreDestinationStatus destinationStatus);
    }
}
