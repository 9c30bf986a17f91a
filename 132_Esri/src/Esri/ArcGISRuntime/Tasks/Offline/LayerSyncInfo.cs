using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Synchronization related information for a certain layer.
    /// </summary>
    public class LayerSyncInfo
    {
        /// <summary>
        /// Gets sync direction of this layer.
        /// </summary>
        public SyncDirection SyncDirection { get; set; }

    }
}
