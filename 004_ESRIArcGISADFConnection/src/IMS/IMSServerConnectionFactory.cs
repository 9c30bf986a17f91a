// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.Connection.IMS
{
    /// <summary>
    /// Makes IMS connections for Connection: an http(s) connection string gives an HTTPConnection acting as the
    /// identity, anything else "host[:port]" or "host[@port]" gives a TCPConnection (port 5300 when none is named).
    /// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public class IMSServerConnectionFactory : IServerConnectionFactory
    {
        private const int DefaultPort = 5300;

        public IMSServerConnectionFactory() { }

        public IServerConnection CreateServerConnection(string connectionString, Identity identity)
        {
            if (string.IsNullOrEmpty(connectionString))
                throw new ServerHostNullException();

            if (connectionString.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                HTTPConnection http = new HTTPConnection(connectionString);
                if (identity != null)
                {
                    http.User = identity.UserName;
                    http.Password = identity.Password;
                }
                return http;
            }

            int port = DefaultPort;
            string host = connectionString;
            int colon = connectionString.LastIndexOfAny(new char[] { ':', '@' });
            if (colon > 0)
            {
                host = connectionString.Substring(0, colon);
                port = Convert.ToInt32(connectionString.Substring(colon + 1));
            }
            return new TCPConnection(host, port);
        }
    }
}
