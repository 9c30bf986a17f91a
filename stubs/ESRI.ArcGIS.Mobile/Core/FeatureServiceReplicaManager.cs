// Stand-in for the mobile GIS SDK: FeatureServiceReplicaManager (ESRI.ArcGIS.Mobile).
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// Keeps a mobile cache as a replica of a feature service: registers the replica with the
    /// service (Url + "/register", "/unregister") and synchronizes its layers with their options.
    /// CreateReplica makes the cache's schema from the service when it has none, registers it and
    /// downloads the features of the extent.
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

        private volatile bool _cancelReplica;

        public event EventHandler<AsyncRequestCompletedEventArgs<IDictionary<int, FeatureServiceReplicaResults>>> CreateReplicaAsyncCompleted;

        public IDictionary<int, FeatureServiceReplicaResults> CreateReplica(Envelope extent)
        {
            return CreateReplica(extent, null);
        }

        /// <summary>
        /// Fills the cache with the features of the extent of each layer that has an option (every
        /// layer when there are none); the results are by layer id.
        /// </summary>
        public IDictionary<int, FeatureServiceReplicaResults> CreateReplica(Envelope extent, IDictionary<int, CreateReplicaOption> layerOptions)
        {
            if (MobileCache == null)
                throw new InvalidOperationException("The replica has no mobile cache.");
            _cancelReplica = false;
            if (MobileCache.FeatureSources.Count == 0)
                _connection.CreateCache(MobileCache);
            RegisterReplica();
            Dictionary<int, FeatureServiceReplicaResults> results = new Dictionary<int, FeatureServiceReplicaResults>();
            foreach (FeatureSource source in MobileCache.FeatureSources)
            {
                if (_cancelReplica)
                    break;
                if (layerOptions != null && !layerOptions.ContainsKey(source.Id))
                    continue;
                FeatureServiceReplicaResults layerResults = new FeatureServiceReplicaResults();
                layerResults.SyncStartTime = DateTime.Now;
                FeatureSyncAgent agent = new FeatureSyncAgent(source, _connection);
                agent.SynchronizationDirection = SyncDirection.DownloadOnly;
                agent.SynchronizeAttachments = layerOptions != null && layerOptions[source.Id].IncludeAttachments;
                if (extent != null)
                    agent.DownloadFilter = new QueryFilter(extent, GeometricRelationshipType.Intersect);
                FeatureSyncResults syncResults = agent.Synchronize();
                layerResults.LayerResults[source.Id] = syncResults;
                layerResults.Exception = syncResults.Exception;
                layerResults.SyncCompleteTime = DateTime.Now;
                results[source.Id] = layerResults;
            }
            return results;
        }

        /// <summary>
        /// Runs CreateReplica on a worker thread and raises CreateReplicaAsyncCompleted.
        /// </summary>
        public void CreateReplicaAsync(Envelope extent, IDictionary<int, CreateReplicaOption> layerOptions)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                IDictionary<int, FeatureServiceReplicaResults> results = null;
                Exception error = null;
                try
                {
                    results = CreateReplica(extent, layerOptions);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                EventHandler<AsyncRequestCompletedEventArgs<IDictionary<int, FeatureServiceReplicaResults>>> handler = CreateReplicaAsyncCompleted;
                if (handler != null)
                    handler(this, new AsyncRequestCompletedEventArgs<IDictionary<int, FeatureServiceReplicaResults>>(results, error, _cancelReplica, null));
            });
        }

        /// <summary>
        /// Stops a running CreateReplica before its next layer.
        /// </summary>
        public void CreateReplicaAsyncCancel()
        {
            _cancelReplica = true;
        }

        public void Dispose()
        {
            MobileCache = null;
        }
    }
}
