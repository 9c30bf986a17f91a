#region Using

using System;

#endregion Using

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Local assembly instead.")]
    public class AGSServerConnectionFactory : IServerConnectionFactory
    {
        #region Constructors

        public AGSServerConnectionFactory() { }

        #endregion Constructors

        #region IServerConnectionFactory Members

        /// <summary>
        /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public IServerConnection CreateServerConnection(string connectionString, Identity identity)
        {
            // The connection string is used as the host name. Connection happens here, so
            // empty-host and impersonation errors surface from this call.
            return new AGSServerConnection(connectionString, identity, true);
        }

        #endregion
    }
}
