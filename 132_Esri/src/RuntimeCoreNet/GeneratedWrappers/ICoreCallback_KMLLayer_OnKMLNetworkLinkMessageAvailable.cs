/*
 * Callback the core invokes with a text message for a KML feature.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLLayer_OnKMLNetworkLinkMessageAvailable
    {
        void OnKMLNetworkLinkMessageAvailable(CoreKMLFeature eventTarget, CoreString message);
    }
}
