using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Defines a list of events enabling information sharing between needed between clustering objects hierarchy.
    /// </summary>
    public interface IClustererEvents
    {
        /// <summary>
        /// Raised when clustering completes, so objects in the clustering hierarchy can act on it.
        /// </summary>
        event EventHandler<ClusterEventArgs> ClusterCompleted;
    }
}
