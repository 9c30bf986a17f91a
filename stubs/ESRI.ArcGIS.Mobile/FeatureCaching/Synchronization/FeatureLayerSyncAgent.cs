// Stand-in for the mobile GIS SDK: FeatureLayerSyncAgent (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Synchronizes a feature layer like a FeatureSyncAgent does its source.
    /// </summary>
    public class FeatureLayerSyncAgent : FeatureSyncAgent
    {
        public FeatureLayerSyncAgent(FeatureLayer featureLayer, MapDocumentConnection connection)
            : base(featureLayer, connection)
        {
        }

        protected override FeatureSyncResults CreateResults()
        {
            return new FeatureLayerSyncResults();
        }
    }
}
