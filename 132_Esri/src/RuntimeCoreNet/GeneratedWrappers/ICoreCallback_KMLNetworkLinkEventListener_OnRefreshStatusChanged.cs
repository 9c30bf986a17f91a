/*
 * Callback reporting a KML network link's new refresh status to listeners.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLNetworkLinkEventListener_OnRefreshStatusChanged
    {
        void OnRefreshStatusChanged(CoreKMLNetworkLink networkLink, CoreKMLNetworkLinkRefreshStatus refreshStatus);
    }
}
