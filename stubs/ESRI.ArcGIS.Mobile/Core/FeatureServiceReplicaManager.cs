// Stand-in for the mobile GIS SDK: FeatureServiceReplicaManager (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;
using System.Net;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Keeps a mobile cache as a replica of a feature service: registers the replica with the
    /// service (Url + "/register", "/unregister") and synchronizes its layers with their options.
    /// </summary>
    public class FeatureServiceReplicaManager : IDisposable
    {
        private readonly MobileServiceConnection _connection = new MobileServiceConnection();

        public string Url
        {
            get { return _connection.Url; }
            set { _connection.Url = value; }
        }

        public ICredentials Credentials
        {
            get { return _connection.WebClientProtocol.Credentials; }
            set { _connection.WebClientProtocol.Credentials = value; }
        }

        public TokenCredential TokenCredential
        {
            get { return _connection.TokenCredential; }
            set { _connection.TokenCredential = value; }
        }

        public MobileCache MobileCache { get; set; }

        public string ReplicaId { get; private set; }

        public bool IsRegistered
        {
            get { return !string.IsNullOrEmpty(ReplicaId); }
        }

        /// <summary>
        /// True when the service says this replica is the master copy (it may not be unregistered).
        /// </summary>
        public bool IsMasterReplica { get; private set; }

        public void RegisterReplica()
        {
            IDictionary<string, object> answer = _connection.Post("register", new Dictionary<string, object>());
            ReplicaId = answer["replicaId"] as string;
            IsMasterReplica = answer.ContainsKey("isMaster") && Convert.ToBoolean(answer["isMaster"]);
        }

        public void UnregisterReplica()
        {
            if (!IsRegistered)
                return;
            Dictionary<string, object> request = new Dictionary<string, object>();
            request.Add("replicaId", ReplicaId);
            _connection.Post("unregister", request);
            ReplicaId = null;
        }

        /// <summary>
        /// Synchronizes each layer of the cache that has an option, in the option's direction.
        /// </summary>
        public FeatureServiceReplicaResults Synchronize(IDictionary<int, SyncOption> layerSyncOptions)
        {
            FeatureServiceReplicaResults results = new FeatureServiceReplicaResults();
            results.SyncStartTime = DateTime.Now;
            if (MobileCache == null)
                throw new InvalidOperationException("The replica has no mobile cache.");
            foreach (FeatureSource source in MobileCache.FeatureSources)
            {
                SyncOption option;
                if (layerSyncOptions != null && !layerSyncOptions.TryGetValue(source.Id, out option))
                    continue;
                FeatureSyncAgent agent = new FeatureSyncAgent(source, _connection);
                if (layerSyncOptions != null)
                    agent.SynchronizationDirection = layerSyncOptions[source.Id].SyncDirection;
                FeatureSyncResults layerResult = agent.Synchronize();
                results.LayerResults[source.Id] = layerResult;
                if (layerResult.Exception != null && results.Exception == null)
                    results.Exception = layerResult.Exception;
            }
            results.SyncCompleteTime = DateTime.Now;
            return results;
        }

        public void Dispose()
        {
            MobileCache = null;
        }
    }
}
