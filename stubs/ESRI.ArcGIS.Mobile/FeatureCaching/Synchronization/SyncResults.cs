// Stand-in for the mobile GIS SDK: SyncResults (ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization).
using System;

namespace ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization
{
    /// <summary>
    /// Outcome of a synchronization: when it ran, how much was exchanged and the failure, if any.
    /// </summary>
    public class SyncResults
    {
        public DateTime SyncStartTime { get; set; }

        public DateTime SyncCompleteTime { get; set; }

        /// <summary>
        /// Bytes received from the server.
        /// </summary>
        public long DataSizeReceived { get; set; }

        /// <summary>
        /// Bytes sent to the server.
        /// </summary>
        public long DataSizeSent { get; set; }

        public Exception Exception { get; set; }
    }
}
