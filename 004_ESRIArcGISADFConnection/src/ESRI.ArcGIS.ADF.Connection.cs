using System;

namespace ESRI.ArcGIS.ADF.Connection
{
    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Obsolete("The assembly containing this enum is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public enum ConnectionMode
    {
        /// <summary>
        /// Values are explicit, so the numbers stay fixed if members are reordered.
        /// </summary>
        Default = 0,
        Failover = 1,
        RoundRobin = 2,
        Local = 3,
    }

    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Obsolete("The assembly containing this interface is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public interface IServerConnection : IDisposable
    {
        /// <summary>
        /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
        /// </summary>
        bool IsAlive();
    }
}
