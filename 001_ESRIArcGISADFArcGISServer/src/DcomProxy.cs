/*
 * Carries a SOAP call to a server object in-process instead of over HTTP. The SOAP client writes
 * its message into a string through the writer handed out by GetWriterForMessage. GetWebResponse
 * passes that string to an IRequestHandler's HandleStringRequest and wraps the reply as a web
 * response. GetWriterForMessage must run before each GetWebResponse, because GetWebResponse reads
 * and closes the builder and writer it creates.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Xml;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF.Converter;
using System.Web.Services.Discovery;
using System.Web;
using System.IO.Compression;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    [Serializable]
    public class DcomProxy : IDisposable
    {
        [NonSerialized]
        internal AGSServerConnection _connection;
        /// <summary>
        /// Set only by the internal constructor, which owns the context and releases it in Dispose;
        /// instances built from a bare request handler leave it null.
        /// </summary>
        internal IServerContext _context;
        [NonSerialized]
        private IRequestHandler _requestHandler;

        private string xmlNamespaceSubstitute;
        private XmlWriter _writer;
        private StringBuilder _stringBuilder;
        private Stream _stream = new MemoryStream();

        public DcomProxy(IRequestHandler requestHandler)
        {
            this._requestHandler = requestHandler;
        }

        /// <summary>
        /// Opens its own connection and context, and opens a "NAServer" type as a MapServer
        /// context. The handler is whatever the server object exposes as IRequestHandler, or null
        /// if it exposes none.
        /// </summary>
        internal DcomProxy(string host, Identity identity, string service, string serviceType)
        {
            _connection = new AGSServerConnection(host, identity, true, true);
            if (serviceType == "NAServer")
                _context = _connection.ServerObjectManager.CreateServerContext(service, "MapServer");
            else
                _context = _connection.ServerObjectManager.CreateServerContext(service, serviceType);
            _requestHandler = _context.ServerObject as IRequestHandler;
        }

        ~DcomProxy()
        {
        }

        internal IServerContext ServerContext { get { return _context; } }
        internal IRequestHandler RequestHandler { get { return _requestHandler; } set { _requestHandler = value; } }

        public string XmlNamespaceSubstitute { get { return xmlNamespaceSubstitute; } set { xmlNamespaceSubstitute = value; } }

        public XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            _stringBuilder = new StringBuilder();
            // A fresh builder is made for each message, so a request never carries text from an
            // earlier one.
            _writer = XmlWriter.Create(_stringBuilder);
            return _writer;
        }

        public WebRequest GetWebRequest()
        {
            return new CustomWebRequest(_stream);
        }

        public WebResponse GetWebResponse(WebRequest request, string capabilities)
        {
            // Flushing first moves buffered output into the builder before it is read.
            _writer.Flush();
            string xmlRequest = _stringBuilder.ToString();
            _writer.Close();
            // The namespace is swapped out on the request and swapped back on the response, so
            // callers only see Converter.ProxyNamespace; with substitute S, ProxyNamespace leaves
            // as S and any S in the reply comes back as ProxyNamespace.
            if (!string.IsNullOrEmpty(XmlNamespaceSubstitute))
                xmlRequest = xmlRequest.Replace(Converter.ProxyNamespace, XmlNamespaceSubstitute);
            string request2 = XmlStringSerializer.GetDocumentElementXml(xmlRequest);
            string xmlResponse = _requestHandler.HandleStringRequest(capabilities, request2);
            if (!string.IsNullOrEmpty(XmlNamespaceSubstitute))
                xmlResponse = xmlResponse.Replace(XmlNamespaceSubstitute, Converter.ProxyNamespace);
            CustomWebResponse response = CustomWebResponse.Create(xmlResponse);
            return response;
        }

        public void Dispose()
        {
            // Errors from releasing the context are swallowed and the field is cleared either way;
            // any connection opened by the internal constructor is disposed last.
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
                finally
                {
                    _context = null;
                }
            }
            if (_connection != null)
                _connection.Dispose();
        }
    }

}
