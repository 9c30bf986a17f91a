/*
 * Runs ArcGIS Server SOAP calls in-process instead of over HTTP. The service-specific proxy
 * classes route their SoapHttpClientProtocol hooks here. GetWriterForMessage captures the outgoing
 * envelope into a string, and GetWebRequest supplies a stub request over a private memory stream.
 * GetWebResponse then sends the captured root element, with a capability list, to the server
 * object's IRequestHandler and wraps the reply XML as the response. For each call,
 * GetWriterForMessage must run before GetWebResponse, because GetWebResponse flushes and closes
 * the writer that GetWriterForMessage created.
 */
using System;
using System.Text;
using System.IO;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF;

using System.Xml;
using System.Web.Services.Protocols;
using System.Net;


namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    /// <summary>
    /// One instance handles one call at a time, since every GetWriterForMessage replaces the shared
    /// writer and string builder. The ETag members compare a hash of each reply against a tag the
    /// caller supplies.
    /// </summary>
    [Serializable]
    public class DcomProxy : IDisposable, IETagSupport
    {
        /// <summary>
        /// Set only by the internal constructor. It is null when the proxy is built around an
        /// existing request handler, and then Dispose has no connection to dispose.
        /// </summary>
        [NonSerialized]
        internal AGSServerConnection _connection = null;
        
        /// <summary>
        /// Created by the internal constructor and released in Dispose. It stays null for the
        /// public constructor, so releasing the context is then left to the wrapper.
        /// </summary>
        internal IServerContext _context;
       
        [NonSerialized]
        private IRequestHandler _requestHandler;

        private string xmlNamespaceSubstitute = null;

        /// <summary>
        /// Tag of the most recent reply. It is null when neither a callback nor a tag to match was
        /// set for that call.
        /// </summary>
        [NonSerialized]
        private string responseETag = null;

        /// <summary>
        /// Tag that replies are compared against. It persists across calls until it is replaced,
        /// and null turns matching off.
        /// </summary>
        [NonSerialized]
        private string matchETag = null;

        private XmlWriter _writer;
        private StringBuilder _stringBuilder;
        
        /// <summary>
        /// Backs every stub request, while the envelope is written through _writer into
        /// _stringBuilder instead.
        /// </summary>
        private Stream _stream = new MemoryStream();

        private ETagCallBackType etagCallBack = null;

        public DcomProxy(IRequestHandler requestHandler)
        {
            this._requestHandler = requestHandler;
            
        }

        /// <summary>
        /// Opens its own server connection and creates a server context for the named service. The
        /// server object becomes the request handler, or null if it does not implement
        /// IRequestHandler.
        /// </summary>
        internal DcomProxy(string host, Identity identity, string userInfo, string service, string serviceType)
        {
            _connection = new AGSServerConnection(host, identity, userInfo,true,true);

            // NAServer, FeatureServer and MobileServer services get a MapServer context.
            // MobileServerDcomProxy later swaps the handler for the MobileServer extension found
            // on that object.
            if (serviceType == Constants.NAServer || serviceType == Constants.FeatureServer || serviceType == Constants.MobileServer)
            {
                _context = _connection.ServerObjectManager.CreateServerContext(service, Constants.MapServer);
            }
            else
            {
                _context = _connection.ServerObjectManager.CreateServerContext(service, serviceType);
            }

            _requestHandler = _context.ServerObject as IRequestHandler;
        }

        ~DcomProxy()
        {
        }
        internal IServerContext ServerContext
        {
            get { return _context; }
        }

        internal IRequestHandler RequestHandler
        {
            get { return _requestHandler; }
            set { _requestHandler = value;
                  
            }
        }

        public string XmlNamespaceSubstitute
        {
            get { return xmlNamespaceSubstitute; }
            set { xmlNamespaceSubstitute = value; }
        }

            
        /// <summary>
        /// Starts a fresh capture buffer for every message; message and bufferSize are not used.
        /// </summary>
        public XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            _stringBuilder = new StringBuilder();
            _writer = XmlWriter.Create(_stringBuilder);

            return _writer;
        }

        /// <summary>
        /// No URI is consulted, and every request shares the one memory stream created with this
        /// proxy.
        /// </summary>
        public System.Net.WebRequest GetWebRequest()
        {
 	         CustomWebRequest request = new CustomWebRequest(_stream);

             return request;
        }

        public System.Net.WebResponse GetWebResponse( System.Net.WebRequest request, string capabilities)
        {
            // Flushes first so that buffered output reaches the builder before it is read.
            _writer.Flush();

            string incoming = _stringBuilder.ToString();

            _writer.Close();

            // With a substitute set, every literal occurrence of Converter.ProxyNamespace in the
            // request text is replaced by it. The reverse replacement is applied to the reply
            // below, so the SOAP client only ever sees ProxyNamespace.
            if (!String.IsNullOrEmpty(XmlNamespaceSubstitute))
            {
                incoming = incoming.Replace(Converter.ProxyNamespace, XmlNamespaceSubstitute);
            }

            // Reparsing keeps only the root element, which drops the XML declaration that
            // XmlWriter wrote into the builder.
            string outgoing = XmlStringSerializer.GetDocumentElementXml(incoming);
            // The capability string comes from the calling proxy, for example
            // "globe,animation,query" for the globe proxy.
            string resultXml = _requestHandler.HandleStringRequest(capabilities, outgoing);
        

            if (!String.IsNullOrEmpty(XmlNamespaceSubstitute))
            {
                resultXml = resultXml.Replace(XmlNamespaceSubstitute, Converter.ProxyNamespace);
            }

            // Reset on every call so that GetETag never reports a previous reply's tag.
            responseETag = null;
            if ( etagCallBack != null)
            {
                // The tag is the decimal text of the reply string's GetHashCode, a string such as
                // "-1504233218".
                responseETag = resultXml.GetHashCode().ToString();
                etagCallBack(responseETag);
            }

            if ( matchETag != null )
            {
                // The hash is computed only if the callback branch did not already do so.
                if (String.IsNullOrEmpty(responseETag))
                { 
                    responseETag = resultXml.GetHashCode().ToString();
                }
                // An equal tag means the reply is treated as unchanged. The caller gets
                // MatchingETagException instead of a response, and GetETag still returns the tag.
                if (responseETag == matchETag)
                {
                    throw new MatchingETagException();
                }
            }
            CustomWebResponse response = CustomWebResponse.Create( resultXml); 
       
            return response;
        }

        public string GetETag()
        {
            return responseETag;
        }

        public void SetETagToMatch(string etag)
        {
            matchETag = etag;
        }
        public void SetETagCallBack(ETagCallBackType cb)
        {
            etagCallBack = cb;
        }


        #region IDisposable Members

        /// <summary>
        /// Closes the shared stream and drops the capture buffers, then releases any owned context
        /// and connection. Errors while releasing the context are swallowed, and the field is
        /// cleared either way.
        /// </summary>
        public void Dispose()
        {
            _stream.Close();
            _writer = null;
            _stringBuilder = null;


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

            if (_connection != null)
                _connection.Dispose();


        }

        #endregion
    }

    /// <summary>
    /// Minimal WebRequest that only stores the content type, method and headers set on it, and
    /// returns the stream it was given.
    /// </summary>
    class CustomWebRequest : WebRequest
    {
        private Stream _stream;

        private string _contentType = null;
        private string _method = null;
        private WebHeaderCollection _headers = new WebHeaderCollection();

        public CustomWebRequest(Stream stream)
        {
            _stream = stream;
        }
        public override Stream GetRequestStream()
        {
            return _stream;
        }

        

        public override string ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                _contentType = value;
            }
        }

        public override string Method
        {
            get
            {
                return _method ;
            }
            set
            {
                _method = value;
            }
           
        }
      

        public override WebHeaderCollection Headers
        {
            get
            {
                return _headers;
            }
            set
            {
                _headers = value;
            }
        }

    }

    public delegate void ETagCallBackType(string etag);
    /// <summary>
    /// The proxy classes implement this by forwarding each call to their DcomProxy.
    /// </summary>
    public interface IETagSupport
    {
        void SetETagToMatch(string etag);
        string GetETag();
        void SetETagCallBack( ETagCallBackType ETagCallBack);
    
    };
    /// <summary>
    /// Thrown from DcomProxy.GetWebResponse when a reply's tag equals the tag set to match.
    /// </summary>
    public class MatchingETagException : System.Exception
    {

    }

}
