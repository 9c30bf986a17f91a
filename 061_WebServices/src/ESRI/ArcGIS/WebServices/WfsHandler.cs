/*
 * Passes WFS requests to the service's WFS server object extension, which returns the name of a
 * file that is then streamed back as XML. InitHandler finds the extension by the configured type
 * name and must run before QueryService. For POST the body is the request; for any other method
 * the parsed query string is re-serialized, and the matching verb is passed to the extension with
 * it. Before each call, the extension's EndPoint parameter is set to the absolute URL of this
 * service as seen through the request's host header.
 */
using System;
using System.Net;
using System.Web;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GeoDatabaseDistributed;

namespace ESRI.ArcGIS.WebServices
{
    #region WfsHandler
    /// <summary>
    /// WfsHandler passes WFS requests to the WFS server object extension.
    /// </summary>
    internal class WfsHandler: ServiceHandler
    {
        #region class members
        private IServerObjectExtensionManager m_soem = null;
        private IWFSServer m_wfs = null;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public WfsHandler(ServiceInfo service, ServerDef server) : base(service, server)
        {
        }

        /// <summary>
        /// Perform initialization for the derrived classes. This is done 
        /// after the service information file has been loaded.
        /// </summary>
        internal override void InitHandler()
        {
            base.InitHandler();

            m_so = m_ctx.ServerObject as IServerObject;
            m_soem = m_so as IServerObjectExtensionManager;
            m_soe = m_soem.FindExtensionByTypeName(m_serviceInfo.ServerObjectExtensionType);
            m_wfs = m_soe as IWFSServer;

            if (m_wfs == null)
                throw new HttpException(500, "Internal server error.");
        }

        /// <summary>
        /// Query the WFS service extension.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            try
            {
                esriWFSHttpVerb httpVerb;
                string request = string.Empty;
                string endpoint = string.Empty;

                // The comparison is exact and case-sensitive, so only an uppercase "POST" takes
                // the body path.
                if (ctx.Request.HttpMethod == "POST")
                {
                    httpVerb = esriWFSHttpVerb.esriWFSHttpPost;
                    request = this.ReadStringRequest(ctx.Request);
                }
                else
                {
                    httpVerb = esriWFSHttpVerb.esriWFSHttpGet;
                    request = ctx.Request.QueryString.ToString();
                }
                endpoint = ctx.Request.Url.Scheme + "://" +
                    Utility.GetHostHeader(ctx) + m_serviceInfo.Url;

                if (string.IsNullOrEmpty(request))
                {
                    ctx.AddError(new HttpException(204, "Empty request"));

                    return;
                }

                m_wfs.SetParameter("EndPoint", endpoint);
                string outputFile = m_wfs.GetData(httpVerb, request);

                ctx.Response.ContentType = "text/xml";
                // TransmitFile streams the file named by the extension's return value straight to
                // the response without loading it into memory.
                ctx.Response.TransmitFile(outputFile);
            }
            catch (Exception)
            {
                ctx.AddError(new HttpException(500, "Internal Server Error"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                m_soe = null;
                m_soem = null;
                m_wfs = null;
                base.Dispose(true);
            }
        }
    }
    #endregion
}
