// Stand-in for the mobile GIS SDK: FeatureLayerSyncResults (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Counts of a feature layer synchronization.
    /// </summary>
    public class FeatureLayerSyncResults : FeatureSyncResults
    {
    }
}
