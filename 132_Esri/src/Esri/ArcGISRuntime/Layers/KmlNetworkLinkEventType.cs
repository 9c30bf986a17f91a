/*
 * Lists network link events: end or begin of auto-refresh, and load.
 */
namespace Esri.ArcGISRuntime.Layers
{
    internal enum KmlNetworkLinkEventType
    {
        EndNodeAutoRefresh,
        BeginNodeAutoRefresh,
        Load
    }
}
