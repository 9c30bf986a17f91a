/*
 * Serves KML requests by finding the service's KML server object extension during initialization.
 * For each request it passes the URL query string, minus its leading question mark, to that
 * extension and writes the returned bytes as a KMZ response. InitHandler must run before
 * QueryService, because it sets the extension reference that QueryService and Dispose use.
 */
using System;
using System.Collections.Generic;
using System.Web;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GlobeCore;

namespace ESRI.ArcGIS.WebServices
{
    #region KmlHandler
    internal class KmlHandler: ServiceHandler
    {
        #region class members
        private IServerObjectExtensionManager m_soem = null;
        private IKmlServer m_kml = null;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public KmlHandler(ServiceInfo service, ServerDef connection) : base(service, connection)
        {
        }

        /// <summary>
        /// Cast the server object extension to the required interface for this
        /// handler type. Throw an error if not possible.
        /// </summary>
        internal override void InitHandler()
        {
            base.InitHandler();

            m_so = m_ctx.ServerObject as IServerObject;
            m_soem = m_so as IServerObjectExtensionManager;
            // The extension is chosen by the type name stored in the service information, so a
            // name that matches no extension leaves m_kml null below.
            m_soe = m_soem.FindExtensionByTypeName(m_serviceInfo.ServerObjectExtensionType);
            m_kml = m_soe as IKmlServer;

            if (m_kml == null)
                throw new HttpException(404, "Service Not Found.");
        }

        /// <summary>
        /// Query the KML server.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            try
            {
                string query = string.Empty;

                if(!string.IsNullOrEmpty(ctx.Request.Url.Query))
                {
                    // A query of just "?" has length 1 and stays empty, while "?mode=x" becomes
                    // "mode=x".
                    query = (ctx.Request.Url.Query.Length > 1) ? ctx.Request.Url.Query.Remove(0, 1) : query;
                }

                this.WriteBinaryResponse(ctx.Response, 
                    m_kml.get_Data(m_capabilities, query), 
                    "application/vnd.google-earth.kmz");
            }
            catch (Exception)
            {
                // Any failure, including one raised by the extension, becomes a generic 500 error
                // added to the context rather than being thrown.
                ctx.AddError(new HttpException(500, "Internal Server Error"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                m_soe = null;
                m_soem = null;
                m_kml = null;
                base.Dispose(true);
            }
        }
    }
    #endregion
}
