using System;

using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// The server context a local (DCOM) resource works in, and whether the server object behind it
    /// is pooled (a pooled context is shared between requests and must be left as found).
    /// </summary>
    public class ServerContextInfo
    {
        private IServerContext serverContext;
        private bool isServerContextPooled;

        /// <summary>
        /// Initializes a new instance of the ServerContextInfo class
        /// </summary>
        public ServerContextInfo(IServerContext serverContext, bool isServerContextPooled)
        {
            this.serverContext = serverContext;
            this.isServerContextPooled = isServerContextPooled;
        }

        /// <summary>
        /// Gets the server context the resource's server object lives in
        /// </summary>
        public IServerContext ServerContext
        {
            get { return serverContext; }
        }

        /// <summary>
        /// Gets a value indicating if the server object is pooled
        /// </summary>
        public bool IsServerContextPooled
        {
            get { return isServerContextPooled; }
        }

        /// <summary>
        /// Releases the server context; the info then holds none.
        /// </summary>
        public void ReleaseContext()
        {
            if (serverContext != null)
            {
                serverContext.ReleaseContext();
                serverContext = null;
            }
        }
    }
}
