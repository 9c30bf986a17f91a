/*
 * Delegate receiving the destination status directly as its enum type.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreRouteTrackerListener_OnDestinationStatusChanged(CoreDestinationStatus destinationStatus);
}
