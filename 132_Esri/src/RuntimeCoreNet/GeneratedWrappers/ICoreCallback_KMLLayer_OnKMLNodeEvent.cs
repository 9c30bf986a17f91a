/*
 * Callback receiving a KML layer event type for a feature.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLLayer_OnKMLNodeEvent
    {
        void OnKMLNodeEvent(CoreKMLFeature eventTarget, CoreKMLLayerEventType eventType);
    }
}
