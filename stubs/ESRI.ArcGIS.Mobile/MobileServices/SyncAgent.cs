// Stand-in for the mobile GIS SDK (previous generation): SyncAgent (ESRI.ArcGIS.Mobile.MobileServices).
using System;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// Base of the previous generation's agents that move data between a cache and a service.
    /// </summary>
    public abstract class SyncAgent
    {
        private volatile SyncState m_state = SyncState.Ready;

        public MapDocumentConnection MapDocumentConnection { get; set; }

        public SyncState State
        {
            get { return m_state; }
            protected set
            {
                if (m_state == value)
                    return;
                m_state = value;
                EventHandler handler = StateChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler StateChanged;

        protected volatile bool m_cancelPending;

        /// <summary>
        /// Asks a running transfer to stop after the layer it is on.
        /// </summary>
        public void Cancel()
        {
            m_cancelPending = true;
        }
    }
}
