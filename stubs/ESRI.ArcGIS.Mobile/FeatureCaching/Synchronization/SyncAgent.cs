// Stand-in for the mobile GIS SDK: SyncAgent (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Exchanges data of the cache with a mobile service in the chosen direction.
    /// </summary>
    public abstract class SyncAgent : IDisposable
    {
        private SyncState _state = SyncState.Ready;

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
            State = SyncState.Synchronizing;
            try
            {
                return SynchronizeCore();
            }
            finally
            {
                State = SyncState.Ready;
            }
        }

        /// <summary>
        /// Whether a synchronization is running; StateChanged tells of each change.
        /// </summary>
        public SyncState State
        {
            get { return _state; }
            private set
            {
                if (_state == value)
                    return;
                _state = value;
                EventHandler handler = StateChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler StateChanged;

        /// <summary>
        /// Asks a running synchronization to stop between its steps.
        /// </summary>
        public void Cancel()
        {
            CancellationPending = true;
        }

        public void Dispose()
        {
            StateChanged = null;
        }

        protected abstract SyncResults SynchronizeCore();
    }
}
