// Stand-in for the mobile GIS SDK: FeatureSyncResults (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// The features a synchronization sent and changed in the cache, by id, uploaded and downloaded.
    /// </summary>
    public class FeatureSyncResults : SyncResults
    {
        public FeatureSyncResults()
        {
            NewFeaturesUploaded = new List<int>();
            ModifiedFeaturesUploaded = new List<int>();
            DeletedFeaturesUploaded = new List<int>();
            FeaturesAddedInCache = new List<int>();
            FeaturesUpdatedInCache = new List<int>();
            FeaturesRemovedFromCache = new List<int>();
        }

        // The feature ids of each kind of change.
        public IList<int> NewFeaturesUploaded { get; private set; }
        public IList<int> ModifiedFeaturesUploaded { get; private set; }
        public IList<int> DeletedFeaturesUploaded { get; private set; }
        public IList<int> FeaturesAddedInCache { get; private set; }
        public IList<int> FeaturesUpdatedInCache { get; private set; }
        public IList<int> FeaturesRemovedFromCache { get; private set; }
    }
}
