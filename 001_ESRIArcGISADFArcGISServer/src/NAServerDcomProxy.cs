/*
 * Makes the NA proxy base send its SOAP calls through a DcomProxy whose handler is the server
 * object's "NAServer" extension rather than the server object itself. Both constructors assign the
 * context through the ServerContext setter, so the handler is always looked up the same way. The
 * three request hooks forward to the DcomProxy, which sends the written message with an empty
 * capabilities string. Dispose releases the context only when releaseContextOnDispose was true.
 */
using System;
using System.Net;
using System.Xml;
using System.Web.Services.Protocols;
using ESRI.ArcGIS.ADF.Arguments;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.ArcGISServer;

using ESRI.ArcGIS.ADF.ArcGISServer;
using agsTemp=ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.Schema;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.Web.ArcGISServer.METypesExtended;
using ESRI.ArcGIS.ADF.Connection.Local;
using ESRI.ArcGIS.ADF.Web.ArcGISServer.METypes;
using System.Xml.Serialization;
using ESRI.ArcGIS.esriSystem;
using Converter=ESRI.ArcGIS.ADF.Converter.Converter;
using ESRI.ArcGIS.ADF.Web.ArcGISServer.NATypes;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable]
    public class NAServerDcomProxy : NAServerProxy
    {
        DcomProxy _dcomProxy;
        private bool _dispose;
        [NonSerialized]
        private ESRI.ArcGIS.Server.IServerContext _context;
        /// <summary>
        /// Sent with every request; it is empty for this service type.
        /// </summary>
        private string _capabilities =string.Empty;

        public NAServerDcomProxy(ESRI.ArcGIS.Server.IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            this._dispose = releaseContextOnDispose;
            // Created without a handler; the ServerContext assignment on the next line supplies
            // it.
            _dcomProxy = new DcomProxy(null);
            ServerContext = context;
        }


        public NAServerDcomProxy(ESRI.ArcGIS.Server.IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            this._dispose = releaseContextOnDispose;
            // Unlike the other typed proxies, the supplied proxy's existing handler is overwritten
            // by the ServerContext assignment below, and the proxy is disposed along with this
            // object.
            _dcomProxy = proxy;
            ServerContext = context;
        }

        public DcomProxy DcomProxy { get { return _dcomProxy; } }

        public ESRI.ArcGIS.Server.IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;
                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                    return;
                }
                // For a non-null context, the server object must implement
                // IServerObjectExtensionManager, because som is used without a check. If the
                // extension found is not an IRequestHandler, the handler becomes null.
                IServerObjectExtensionManager som=_context.ServerObject as IServerObjectExtensionManager;
                IServerObjectExtension soe=som.FindExtensionByTypeName("NAServer");
                _dcomProxy.RequestHandler = soe as IRequestHandler;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Errors from releasing the context are ignored and the field is cleared in finally,
            // and the DcomProxy is disposed in every case.
            if (_dispose && _context != null)
            {
                try
                {
                    _context.ReleaseContext();
                    ComReleaser.ReleaseCOMObject(_context);
                }
                catch { }
                finally
                {
                    _context = null;
                }
            }
            if (_dcomProxy != null)
                _dcomProxy.Dispose();
            base.Dispose(disposing);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The DcomProxy reads the request text from the writer GetWriterForMessage returned,
            // so that call must come first for each message.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }
}
