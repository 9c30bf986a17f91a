/*
 * Forwards WCS requests to the service's WCS server object extension and writes back the bytes it
 * returns, using the content type the extension reports. InitHandler looks up the extension by the
 * configured type name and must run before QueryService. A request is built from the URL query,
 * minus its leading character, and for POST also from the request body. Key-value body text is
 * appended to the query with "&", but an XML body cannot be combined with a non-empty query.
 * Errors are added to the HTTP context instead of propagating.
 */
using System;
using System.Web;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.WebServices
{
    #region WcsHandler
    internal class WcsHandler: ServiceHandler
    {
        #region class members
        private IServerObjectExtensionManager m_soem = null;
        private IWCSServer m_wcs = null;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public WcsHandler(ServiceInfo service, ServerDef server) : base(service, server)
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
            m_wcs = m_soe as IWCSServer;

            if (m_wcs == null)
                throw new HttpException(500, "Internal server error.");
        }

        /// <summary>
        /// Query the WCS service extension.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            try
            {
                // This is the default content type; get_Data assigns the real one through its out
                // parameter.
                string format = "application/octet-stream";
                string kvp = ctx.Request.Url.Query;
                if (!String.IsNullOrEmpty(kvp))
                    kvp = kvp.Remove(0, 1);

                if (ctx.Request.RequestType.Equals("POST"))
                {
                    string xmlReq = this.ReadStringRequest(ctx.Request);

                    if (!String.IsNullOrEmpty(xmlReq))
                    {
                        if (!String.IsNullOrEmpty(kvp))
                        {
                            xmlReq = xmlReq.Trim();
                            // A body that starts with "<" after trimming counts as XML, so a POST
                            // that carries both a query string and an XML body is rejected with
                            // 204.
                            if (xmlReq.StartsWith("<"))
                            {
                                ctx.AddError(new HttpException(204, "Mixing KVP and XML requests is not allowed."));
                                return;
                            }
                            // Example: the query "SERVICE=WCS" and the body "REQUEST=GetCoverage"
                            // give "SERVICE=WCS&REQUEST=GetCoverage".
                            kvp = kvp + "&" + xmlReq;
                        }
                        else
                            kvp = xmlReq;
                    }
                }

                if (String.IsNullOrEmpty(kvp))
                {
                    ctx.AddError(new HttpException(204, "Empty WCS request."));
                    return;
                }

                byte[] outputBytes = m_wcs.get_Data(kvp, out format);

                this.WriteBinaryResponse(ctx.Response, outputBytes, format);
            }
            catch (Exception ex)
            {
                // Unlike the KML, WFS and WMS handlers, this one includes the exception message in
                // the 500 error text.
                ctx.AddError(new HttpException(500, "Internal Server Error. Message: " + ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                m_soe = null;
                m_soem = null;
                m_wcs = null;
                base.Dispose(true);
            }
        }
    }
    #endregion
}
