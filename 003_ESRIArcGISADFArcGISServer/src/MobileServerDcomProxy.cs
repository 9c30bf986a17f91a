/*
 * Lets a MobileServer extension be called through the MobileServerProxy SOAP client without
 * network transport. The handler comes from the MobileServer extension on the context's server
 * object rather than from the object itself, and both constructors set it by assigning
 * ServerContext. Request, writer and response hooks delegate to a DcomProxy with an empty
 * capability list, and ETag calls pass through. Dispose releases the context only when asked to at
 * construction, then disposes the DcomProxy.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml;
using System.Net;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Connection.AGS;
using System.Web.Services.Protocols;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable]
    public class MobileServerDcomProxy : MobileServerProxy, IETagSupport
    {
        #region Private Members

        private DcomProxy _dcomProxy;
        /// <summary>
        /// When true, Dispose releases the context itself; the factory passes false.
        /// </summary>
        private bool _dispose; 

        [NonSerialized]
        private IServerContext _context;
        /// <summary>
        /// Empty, so every request goes out with an empty capability list.
        /// </summary>
        private string _capabilities;
        
        #endregion

        #region Constructors
        public MobileServerDcomProxy(IServerContext context, bool releaseContextOnDispose)
            : base(@"dcom://arcgis/server")
        {
            _capabilities = "";
            _dispose = releaseContextOnDispose;
            // Starts with no handler, which the ServerContext assignment below supplies.
            // _dcomProxy must therefore be set before that assignment, because the setter writes
            // to it.
            _dcomProxy = new DcomProxy(null);
            ServerContext = context;
        }

        public MobileServerDcomProxy(IServerContext context, bool releaseContextOnDispose, DcomProxy proxy)
            : base(@"dcom://arcgis/server")
        {
            _capabilities = "";
            _dispose = releaseContextOnDispose;
            _dcomProxy = proxy;
            // Overwrites the handler that the factory's DcomProxy took from the server object
            // itself.
            ServerContext = context;

        }
        #endregion

        #region Public Members
        public DcomProxy DcomProxy
        {
            get { return _dcomProxy; }
        }

        public IServerContext ServerContext
        {
            get { return _context; }
            set
            {
                _context = value;
                if(_context == null)
                {
                    _dcomProxy.RequestHandler = null;
                }
                else
                {
                    //Handle MobileServer ext.
                    IServerObjectExtensionManager serverExtensionManager = _context.ServerObject as IServerObjectExtensionManager;
                    // The extension is looked up by type name. If it does not implement
                    // IRequestHandler, the DcomProxy is left with a null handler.
                    IServerObjectExtension msExtension = serverExtensionManager.FindExtensionByTypeName("MobileServer");
                    _dcomProxy.RequestHandler = msExtension as IRequestHandler;
                    
                }
            }
        }

        #endregion

        #region WebServices overrides

        /// <summary>
        /// Errors from releasing the context are ignored and the field is cleared. The DcomProxy,
        /// shared or owned, is disposed in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_dispose)
            {
                if (_context != null)
                {
                    try
                    {
                        _context.ReleaseContext();
                        ComReleaser.ReleaseCOMObject(_context);
                    }
                    catch { }
                    finally { _context = null; }
                }
            }

            if (_dcomProxy != null)
                _dcomProxy.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The uri is ignored in favour of the DcomProxy's stub request.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return _dcomProxy.GetWebRequest();
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            return _dcomProxy.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Sends the empty capability list with the envelope, and returns the wrapped reply or lets
        /// MatchingETagException through.
        /// </summary>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            return _dcomProxy.GetWebResponse(request, _capabilities);
        }

        #endregion
		
        #region ETag Support
        public void SetETagToMatch(string etag)
        {
            _dcomProxy.SetETagToMatch(etag);
        }

        public string GetETag()
        {
            return _dcomProxy.GetETag();
        }

        public void SetETagCallBack(ETagCallBackType cb)
        {
            _dcomProxy.SetETagCallBack(cb);
        }
        #endregion
    }
}
