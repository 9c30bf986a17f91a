/*
 * Wraps a server object extension running in an ArcGIS Server context so REST requests can be
 * forwarded to it over a server connection. The constructor opens the connection, creates a server
 * context for the named service, finds the extension by type name and reads its web capabilities
 * from the service configuration. GetResponse and GetSchema then pass calls straight to the
 * extension's REST handler. The finalizer is empty, so Dispose is what releases the context and
 * connection.
 */
using System;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Connection.AGS;


namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable()]
    public class RestDcomProxy : IDisposable
    {
        /// <summary>
        /// The attribute covers only this field; the context and extension fields below stay
        /// serializable.
        /// </summary>
        [NonSerialized()]
        internal AGSServerConnection _connection = null;
        internal IServerContext _context = null;
        internal IServerObjectExtensionManager _soeManager = null;
        internal IServerObjectExtension _soe = null;

        internal string capablities;

        public RestDcomProxy(string host, Identity identity, string userInfo , string service, string serviceType, 
                string extensionName)
        {
            _connection = new AGSServerConnection(host, identity, userInfo, true, true);
            // A failure here is outside the try block, so no cleanup runs for it.
            _context = _connection.ServerObjectManager.CreateServerContext(service, serviceType);
            try
            {
                _soeManager = _context.ServerObject as IServerObjectExtensionManager;
                _soe = _soeManager.FindExtensionByTypeName(extensionName);		
                // The as cast leaves the handler null when the extension does not implement
                // IRESTRequestHandler.
                _restRequestHandler = _soe as IRESTRequestHandler;
                IServerObjectConfiguration3 config = (IServerObjectConfiguration3)_connection.ServerObjectAdmin.GetConfiguration(service, serviceType);
                try
                {
                    // Any failure, such as a missing extension entry, is swallowed and leaves
                    // capablities null.
                    capablities = config.get_ExtensionInfo(extensionName).GetProperty("WebCapabilities") as string;
                }
                catch
                { }
            }
            catch
            {
                // Releases the context and connection created so far, then rethrows the original
                // exception.
                Dispose();
                throw;
            }
        }

        ~RestDcomProxy()
        { }

        internal IServerContext ServerContext
        {
            get
            {
                return _context;
            }
        }

        [NonSerialized()]
        private IRESTRequestHandler _restRequestHandler = null;
        internal IRESTRequestHandler RESTRequestHandler
        {
            get {
                return _restRequestHandler;
            }
            set
            {
                _restRequestHandler  = value;
            }
        }

        public byte[] GetResponse(string capabilities, string resourceName, string operationName,
                                  string operationInput, string outputFormat, string requestProperties,
                                  out string responseProperties)
        {
            return _restRequestHandler.HandleRESTRequest(capabilities, resourceName, operationName,
                                                         operationInput, outputFormat, requestProperties,
                                                         out responseProperties);
        }

        public string GetSchema()
        {
            return _restRequestHandler.GetSchema();
        }

        public string Capabilities
        {
            get
            {
                return capablities;
            }
        }
        #region IDisposable Members

        public void Dispose()
        {
            if (_context != null)
            {
                try
                {
                    // Hands the context back to the server before its COM reference is dropped;
                    // errors are ignored.
                    _context.ReleaseContext();
                    ComReleaser.ReleaseCOMObject(_context);
                }
                catch
                { }
                finally
                {
                    // Clearing it in finally makes a second Dispose skip this block.
                    _context = null;
                }
            }
            // Runs even when releasing the context failed.
            if (_connection != null)
                _connection.Dispose();
        }

        #endregion
    }
}
