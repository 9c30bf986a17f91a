/*
 * Sends WMS requests to the service's WMS server object extension and writes the returned bytes in
 * the format the extension reports. InitHandler finds the extension by the configured type name
 * and must run before QueryService. Every request reaches the extension as a post-style string. A
 * request with no URL query is read from the body, while a query string is first converted by the
 * extension's GetToPost.
 */
using System;
using System.Collections.Generic;
using System.Web;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.WebServices
{
    #region WMSHandler
    internal class WmsHandler: ServiceHandler
    {
        #region class members
        private IServerObjectExtensionManager m_soem = null;
        private IWMSServer m_wms = null;
        #endregion

        public WmsHandler(ServiceInfo service, ServerDef server) : base(service, server)
        {
        }
        /// <summary>
        /// Perform initialization for the derrived classes. This is done 
        /// after the service information file has been loaded.
        /// </summary>
        internal override void InitHandler()
        {
            base.InitHandler();

            m_so = m_ctx.ServerObject as ESRI.ArcGIS.Server.IServerObject;
            m_soem = m_so as IServerObjectExtensionManager;
            m_soe = m_soem.FindExtensionByTypeName(m_serviceInfo.ServerObjectExtensionType);
            m_wms = m_soe as IWMSServer;

            if (m_wms == null)
                throw new HttpException(500, "Internal server error.");
        }

        /// <summary>
        /// Query the WMS service extension.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            try
            {
                string post = string.Empty;
                // With no query at all, the body is read whatever the HTTP method; a query of just
                // "?" skips both branches and ends as an empty post.
                if (string.IsNullOrEmpty(ctx.Request.Url.Query))
                {
                    post = this.ReadStringRequest(ctx.Request);
                }
                else if (ctx.Request.Url.Query.Length > 1)
                {
                    post = m_wms.GetToPost(ctx.Request.Url.Query.Remove(0, 1));
                }

                if (string.IsNullOrEmpty(post))
                {
                    ctx.AddError(new HttpException(204, "Empty post"));
                    return;
                }

                string outputFormat = string.Empty;
                byte[] outputBytes = m_wms.get_Data(this.m_capabilities, post, out outputFormat);

                // If the extension reports no format, the generic binary type is sent so the
                // response still carries a content type.
                if (string.IsNullOrEmpty(outputFormat))
                    outputFormat = "application/octet-stream";

                this.WriteBinaryResponse(ctx.Response, outputBytes, outputFormat);
            }
            catch (Exception)
            {
                // Failures are reported as a generic 500 without the exception detail.
                ctx.AddError(new HttpException(500, "Internal Server Error"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                m_soe = null;
                m_soem = null;
                m_wms = null;
                base.Dispose(true);
            }
        }
    }
    #endregion

}
