// Stand-in for the mobile GIS SDK: FeatureSyncResults (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Counts of a feature synchronization, uploaded and downloaded.
    /// </summary>
    public class FeatureSyncResults : SyncResults
    {
        public int NewFeaturesUploaded { get; set; }
        public int ModifiedFeaturesUploaded { get; set; }
        public int DeletedFeaturesUploaded { get; set; }
        public int FeaturesAddedInCache { get; set; }
        public int FeaturesUpdatedInCache { get; set; }
        public int FeaturesRemovedFromCache { get; set; }
    }
}
