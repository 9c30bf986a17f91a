/*
 * Makes the GP proxy base send its SOAP calls through a DcomProxy instead of the network. The
 * three overridden hooks hand message writing, request creation and response retrieval to the
 * DcomProxy, which sends the written message to the server object's request handler. The server
 * context supplies that handler, either at construction or through the ServerContext setter.
 * Dispose releases the context only when the caller passed releaseContextOnDispose as true.
 */
using System;
using System.Net;
using System.Xml;
using System.Web.Services.Protocols;
using ESRI.ArcGIS.ADF.Arguments;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.DisplayControls;
using ESRI.ArcGIS.ADF.Web.ArcGISServer;

using ESRI.ArcGIS.ADF.ArcGISServer;
using agsTemp=ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.Schema;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.Web.ArcGISServer.METypesExtended;
using ESRI.ArcGIS.ADF.Connection.Local;
using ESRI.ArcGIS.ADF.Web.ArcGISServer.METypes;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.esriSystem;
using Converter=ESRI.ArcGIS.ADF.Converter.Converter;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable]
    public class GPServerDcomProxy : GPServerProxy
    {
        DcomProxy _dcomProxy;
        private bool _dispose;
        [NonSerialized]
        private ESRI.ArcGIS.Server.IServerContext _context;
        /// <summary>
        /// Sent with every request; it is empty for this service type.
        /// </summary>
        private string _capabilities = string.Empty;

        /// <summary>
        /// The context must be non-null; if its server object is not an IRequestHandler, the new
        /// DcomProxy gets a null handler.
        /// </summary>
        public GPServerDcomProxy(ESRI.ArcGIS.Server.IServerContext context, bool releaseContextOnDispose)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            IRequestHandler requestHandler = context.ServerObject as IRequestHandler;
            _dcomProxy = new DcomProxy(requestHandler);
        }
        /// <summary>
        /// The given proxy is used with whatever handler it already has, and this object disposes
        /// it on Dispose.
        /// </summary>
        public GPServerDcomProxy(ESRI.ArcGIS.Server.IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base("dcom://arcgis/server")
        {
            _context = context;
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
        }

        public DcomProxy DcomProxy { get { return _dcomProxy; } }

        public ESRI.ArcGIS.Server.IServerContext ServerContext
        {
            get
            {
                return _context;
            }
            // Replacing the context re-derives the handler from the new server object but does not
            // release the old context; null leaves the proxy without a handler.
            set
            {
                _context = value;
                if (_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                    return;
                }
                _dcomProxy.RequestHandler = _context.ServerObject as IRequestHandler;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Errors from releasing the context are swallowed and the field is cleared regardless;
            // the DcomProxy is disposed whether or not the context was owned.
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
            // Relies on GetWriterForMessage having already been called for this message, since the
            // DcomProxy reads the text written there.
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }
    }
}
