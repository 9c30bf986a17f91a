// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.Connection
{
    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Obsolete("The assembly containing this interface is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public interface IServerConnectionFactory
    {
        /// <summary>
        /// Creates a connection to the server named by the connection string, acting as the identity.
        /// </summary>
        IServerConnection CreateServerConnection(string connectionString, Identity identity);
    }
}
