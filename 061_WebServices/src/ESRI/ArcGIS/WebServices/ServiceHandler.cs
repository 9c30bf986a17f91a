/*
 * Serves HTTP requests for one configured service by opening a server context for the named server
 * object, finding a request handler on that object or on a named extension, and handing over to
 * the base class's query logic; it can also produce a WSDL description document. InitHandler must
 * run before QueryService or QueryWsdl, because it creates the m_ctx context both of them read.
 * Failures become HttpException status codes: 499, 403 or 404 thrown from InitHandler, and 500
 * added to the request's errors in the query paths rather than thrown. Dispose releases the COM
 * service info before deferring to the base class.
 */
using System;
using System.Web;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.WebServices
{
    /// <summary>
    /// Handles request to services
    /// </summary>
    class ServiceHandler : BaseServiceHandler
    {
        /// <summary>
        /// Filled by QueryService from the server context; the extension field stays null unless an
        /// extension type is configured.
        /// </summary>
        protected IServerObject m_so;
        protected IServerObjectExtension m_soe;
        protected ServiceInfo m_serviceInfo;
        protected string m_soName = string.Empty;
        protected string m_soType = string.Empty;
        protected string m_soeType = string.Empty;

        public ServiceHandler(ServiceInfo service, ServerDef server)
            : base(server)
        {
            m_serviceInfo = service;
        }
        internal override void InitHandler()
        {
            base.InitHandler();
            m_soName = m_serviceInfo.ServerObjectName;
            m_soType = m_serviceInfo.ServerObjectType;
            m_soeType = m_serviceInfo.ServerObjectExtensionType;
            // m_capabilities is inherited and is set here from the configured capability value.
            m_capabilities = m_serviceInfo.Capability;
            try {
                m_ctx = m_mgr.CreateServerContext(m_soName, m_soType);
            }
            catch (System.UnauthorizedAccessException e)
            {
                // When tokens are required and the request carries no "token" query parameter, the
                // access denial is reported as 499 instead of 403; the 403 path keeps the original
                // message.
                if (Utility.RequiresTokens() && string.IsNullOrEmpty(System.Web.HttpContext.Current.Request.QueryString["token"]))
                {
                    throw new HttpException(499, "Token required");
                }
                else
                {
                    throw new HttpException(403, e.Message);
                }
            }
            catch (System.Exception e) {
                // Any other failure to create the context is reported as 404 Not Found.
                throw new HttpException(404, e.Message);
            }
        }
        /// <summary>
        /// Query service
        /// </summary>
        /// <param name="ctx"></param>
        internal override void QueryService(HttpContext ctx)
        {
            try
            {
                m_so = m_ctx.ServerObject;

                // With an extension type set, the handler comes from the extension, not from the
                // server object. If the object is not an extension manager, m_soe keeps its
                // earlier value, which is null on the first call.
                if (!string.IsNullOrEmpty(m_soeType))
                {
                    IServerObjectExtensionManager soem = m_so as IServerObjectExtensionManager;

                    if (soem != null)
                        m_soe = soem.FindExtensionByTypeName(m_soeType);

                    m_irh = m_soe as IRequestHandler;
                }
                else
                {
                    m_irh = m_so as IRequestHandler;
                }
                // Without a handler the base query is skipped and a 500 error is recorded on the
                // context.
                if (m_irh == null)
                {
                    ctx.AddError(new HttpException(500, "Error servicing request."));
                    return;
                }

                // Null when the handler does not also implement IRequestHandler2.
                m_irh2 = m_irh as IRequestHandler2;
                base.QueryService(ctx);
            }
            catch (HttpException e)
            {
                // HttpExceptions keep their own status code; any other exception is wrapped as a
                // 500.
                ctx.AddError(e);
            }
            catch (Exception e)
            {
                ctx.AddError(new HttpException(500, e.Message));
            }             
        }
        internal override void QueryWsdl(HttpContext ctx)
        {
            try
            {
                m_catAdmin = m_ctx.CreateObject("esriServer.ServiceCatalog") as IServiceCatalogAdmin;


                // Trace: "~/Folder/MyMap/MapServer.agsx" loses ".agsx", then every leading '~' and
                // '/' is trimmed, giving "Folder/MyMap/MapServer", which is then URL-decoded.
                string strUrl = ctx.Request.AppRelativeCurrentExecutionFilePath;
                if (strUrl.EndsWith(".agsx", StringComparison.OrdinalIgnoreCase))
                    strUrl = strUrl.Substring(0, strUrl.Length - ".agsx".Length);
                strUrl = strUrl.TrimStart(new Char[] { '~', '/' });
                strUrl = ctx.Server.UrlDecode(strUrl);

                ServiceInfo service = new ServiceInfo(strUrl, ctx);

                // derive the name of the service element in the wsdl
                // from the short service name and the service type.

                string strService = service.ServerObjectName;

                // Keeps only the part after the last '/': if ServerObjectName is "Folder/MyMap"
                // and Type is "MapServer", the element name becomes "MyMap_MapServer".
                if (strService.IndexOf('/') != -1)
                {
                    strService = strService.Substring(strService.LastIndexOf('/') + 1);
                }

                string msEleName = string.Format(@"{0}_{1}", strService, service.Type);
                
                // The service address written into the description is the request's absolute URL
                // without ".agsx".
                string serviceUrl = GetUrl(ctx);
                if (serviceUrl.EndsWith(".agsx", StringComparison.OrdinalIgnoreCase))
                    serviceUrl = serviceUrl.Substring(0, serviceUrl.Length - ".agsx".Length);
                byte[] xmlBytes = m_catAdmin.GetDescriptionDocument(msEleName, service.Type, serviceUrl);

                WriteBinaryResponse(ctx.Response, xmlBytes, "text/xml");
            }
            catch (Exception e)
            {
                ctx.AddError(new HttpException(500, e.Message));
            }
        }
        /// <summary>
        /// Returns the current request's URL.
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        private string GetUrl(HttpContext ctx)
        {
            // Built from the request scheme, the host header returned by Utility rather than the
            // request's own host, and the request path; the query string is not included.
            string url = "/";
            url = string.Format("{0}://{1}{2}", ctx.Request.Url.Scheme, Utility.GetHostHeader(ctx), ctx.Request.Url.AbsolutePath);
            return url;
        }
        /// <summary>
        /// Returns the url of the current service.
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        private string GetBaseUrl(HttpContext ctx)
        {
            string url = "/";
            // Same pattern as GetUrl, but the path comes from the service's configured Url instead
            // of the request.
            url = string.Format("{0}://{1}{2}", ctx.Request.Url.Scheme, Utility.GetHostHeader(ctx), m_serviceInfo.Url);
            return url;
        }
        protected override void Dispose(bool disposing)
        {
            // The guard stops a second call from releasing the COM service info again.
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
