/*
 * Forwards an HTTP request to a server object extension and writes its answer to the response.
 * InitHandler takes the service's object name, type and extension type from ServiceInfo. It
 * creates a server context, finds the extension by type name and keeps it as an
 * IWebRequestHandler. QueryService then passes that handler the method, the public URL, the query
 * string, the capabilities and the body. InitHandler must run first, since QueryService calls
 * m_wrh without a null check. Dispose releases the ServiceInfo and drops the object references.
 */
using System;
using System.Text;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using System.Web;


namespace ESRI.ArcGIS.WebServices
{
    internal class SOEServicesHandler : BaseServiceHandler
    {
        protected string m_soName = string.Empty;
        protected string m_soType = string.Empty;
        protected string m_soeType = string.Empty;

        protected IWebRequestHandler m_wrh;

        private IServerObjectExtensionManager m_soem;
        protected IServerObject m_so;
        protected IServerObjectExtension m_soe;

        protected ServiceInfo m_serviceInfo;

        public SOEServicesHandler(ServiceInfo service, ServerDef server)
            : base(server)
        {
            m_serviceInfo = service;
        }

        internal override void InitHandler()
        {
            base.InitHandler();

            m_soName = m_serviceInfo.ServerObjectName; ;
            m_soType = m_serviceInfo.ServerObjectType;
            m_soeType = m_serviceInfo.ServerObjectExtensionType;

            m_capabilities = m_serviceInfo.Capability;

            try
            {
                // UnauthorizedAccessException is caught before the general handler. Access
                // failures therefore become 499 or 403, and any other failure to create the
                // context becomes 404.
                m_ctx = m_mgr.CreateServerContext(m_soName, m_soType);
            }
            catch (System.UnauthorizedAccessException ex)
            {
                // check for tokens only if the service requires tokens, otherwise the user really is not authorized.
                if (Utility.RequiresTokens() && string.IsNullOrEmpty(HttpContext.Current.Request.QueryString["token"]))
                {
                    throw new HttpException(499, "Token required");
                }
                else
                {
                    throw new HttpException((int)System.Net.HttpStatusCode.Forbidden, ex.Message);
                }
            }
            catch (Exception ex)
            {
                throw new HttpException((int)System.Net.HttpStatusCode.NotFound, ex.Message);
            }

            m_so = m_ctx.ServerObject;

            m_soem = (IServerObjectExtensionManager)m_so; // QI.
            m_soe = m_soem.FindExtensionByTypeName(m_serviceInfo.ServerObjectExtensionType);

            // An extension that does not implement IWebRequestHandler leaves m_wrh null, and the
            // request ends as 404 "Service Not Found."
            m_wrh = m_soe as IWebRequestHandler;
            if (m_wrh == null)
                throw new HttpException((int)System.Net.HttpStatusCode.NotFound, "Service Not Found.");

        }

        internal override void QueryService(HttpContext ctx)
        {
            esriHttpMethod method;
            string requestURL = string.Empty;
            string requestQueryString = string.Empty;
            string capabilities = string.Empty;
            string requestBody = string.Empty;

            byte[] buffer;
            string contentType = string.Empty;
            esriWebResponseDataType webRespType;

            // Any method other than POST, such as PUT or HEAD, reaches the extension as GET.
            if (ctx.Request.HttpMethod == "POST")
                method = esriHttpMethod.esriHttpMethodPost;
            else
                method = esriHttpMethod.esriHttpMethodGet;

            requestBody = TryReadStringRequest(ctx.Request);
            
            requestQueryString = ctx.Request.QueryString.ToString();
            // The query string stays encoded, with "+" for a space replaced, so spaces reach the extension
            // as %20 rather than "+".
            requestQueryString = requestQueryString.Replace("+", "%20");
           
            requestURL = ctx.Request.Url.Scheme + "://" + Utility.GetHostHeader(ctx) + m_serviceInfo.Url;
            capabilities = m_capabilities;

            buffer = m_wrh.HandleStringWebRequest(method, requestURL, requestQueryString, capabilities, requestBody, out contentType, out webRespType);

            ctx.Response.ContentType = contentType;

            // For a file-name response the buffer holds a UTF-8 path, which is streamed with
            // TransmitFile. Any other response type is written as raw bytes.
            if (webRespType == esriWebResponseDataType.esriWRDTFileName)
                ctx.Response.TransmitFile(System.Text.Encoding.UTF8.GetString(buffer));
            else
                ctx.Response.BinaryWrite(buffer);

        }

        protected override void Dispose(bool disposing)
        {
            // The m_disposed guard stops the ServiceInfo from being released a second time when
            // Dispose is called again.
            if (!m_disposed)
            {
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(m_serviceInfo);
                m_serviceInfo = null;
                m_so = null;
                m_soe = null;

                base.Dispose(true);
            }
        }
    }
}
