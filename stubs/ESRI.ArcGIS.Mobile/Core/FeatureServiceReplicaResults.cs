// Stand-in for the mobile GIS SDK: FeatureServiceReplicaResults (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Outcome of a feature service synchronization: the results per layer id.
    /// </summary>
    public class FeatureServiceReplicaResults : SyncResults
    {
        public FeatureServiceReplicaResults()
        {
            LayerResults = new Dictionary<int, FeatureSyncResults>();
        }

        public IDictionary<int, FeatureSyncResults> LayerResults { get; private set; }
    }
}
