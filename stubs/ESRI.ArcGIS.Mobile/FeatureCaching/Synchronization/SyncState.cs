// Stand-in for the mobile GIS SDK: SyncState (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Whether a sync agent is idle or synchronizing.
    /// </summary>
    public enum SyncState
    {
        Ready,
        Synchronizing
    }
}
