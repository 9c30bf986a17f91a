/*
 * Declares a callback receiving a wrapped CoreTextGuidanceNotification for new guidance.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_RouteTrackerListener_OnNewTextGuidance
    {
        void OnNewTextGuidance(CoreTextGuidanceNotification notification);
    }
}
