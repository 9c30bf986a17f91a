// Stand-in for the mobile GIS SDK: SyncAgent (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Exchanges data of the cache with a mobile service in the chosen direction.
    /// </summary>
    public abstract class SyncAgent
    {
        protected SyncAgent(MapDocumentConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            MapDocumentConnection = connection;
            SynchronizationDirection = SyncDirection.Bidirectional;
        }

        public MapDocumentConnection MapDocumentConnection { get; private set; }

        public SyncDirection SynchronizationDirection { get; set; }

        /// <summary>
        /// Set to stop a synchronization between its steps.
        /// </summary>
        public bool CancellationPending { get; set; }

        /// <summary>
        /// Runs the synchronization; a failure is reported in the results' Exception.
        /// </summary>
        public SyncResults Synchronize()
        {
            return SynchronizeCore();
        }

        protected abstract SyncResults SynchronizeCore();
    }
}
