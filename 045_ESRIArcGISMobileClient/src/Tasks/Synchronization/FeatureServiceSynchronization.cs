/*
 * Two event-argument classes each carry a synchronization agent together with its results, one for
 * a feature service replica manager and one for a feature caching sync agent.
 */
using System;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    internal class FeatureServiceSynchronizationProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the manager and results as passed, without null checks; both properties keep
        /// public setters, so a handler can replace either value.
        /// </summary>
        public FeatureServiceSynchronizationProgressEventArgs(FeatureServiceReplicaManager agent, FeatureServiceReplicaResults results)
        {
            Agent = agent;
            Results = results;
        }

        public FeatureServiceReplicaManager Agent { get; set; }

        public FeatureServiceReplicaResults Results { get; set; }
    }

    internal class SynchronizationHelperProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the agent and results as passed, with the same unchecked assignment.
        /// </summary>
        public SynchronizationHelperProgressEventArgs(ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncAgent agent, ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncResults results)
        {
            Agent = agent;
            Results = results;
        }

        public ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncAgent Agent { get; set; }

        public ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization.SyncResults Results { get; set; }
    }
}
