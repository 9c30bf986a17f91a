/*
 * Picks the ASP.NET handler for each request. GetHandler takes the CatalogConfig from the cache,
 * or builds one, and asks it to map the request URL to a ServiceInfo. It then chooses a catalog,
 * extension, search, tile or plain service handler from the URL, the query string and the
 * service's Type text. The chosen handler is kept in a field so that ReleaseHandler can dispose it
 * afterwards. If no ServiceInfo is found, GetHandler returns null.
 */
using System;
using System.Web;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.WebServices
{
    public class HandlerFactory 
        : IHttpHandlerFactory
    {
        /// <summary>
        /// Holds the handler most recently returned by GetHandler. Each call overwrites it, and
        /// ReleaseHandler disposes it and clears it.
        /// </summary>
        private BaseHandler m_handler;
        /// <summary>
        /// Cache key for the CatalogConfig. Utility.GetCatalogConfig uses the same key text when it
        /// reads HttpRuntime.Cache.
        /// </summary>
        private readonly string SESSION_CONFIG = "config";

        public HandlerFactory()
        {
        }

        /// <summary>
        /// Disposes the stored handler, not the argument passed in. Calling it a second time does
        /// nothing because the field is cleared after the first call.
        /// </summary>
        public void ReleaseHandler(IHttpHandler handler)
        {
            if (m_handler != null)
                m_handler.Dispose();

            m_handler = null;
        }

        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            string requestedUrl = context.Request.Url.ToString();
            // The catalog decision is made on the full URL text, so list.agsx appearing anywhere
            // in the path or the query sends the request to CatalogHandler.
            bool serviceCatalog = requestedUrl.Contains("list.agsx");

            CatalogConfig config = context.Cache[SESSION_CONFIG] as CatalogConfig;
            if (config == null)
            {
                // On a miss, Utility.GetCatalogConfig checks HttpRuntime.Cache again and otherwise
                // constructs a new CatalogConfig from the context.
                config = Utility.GetCatalogConfig(context);
            }

            //use this function to look up what folder/svc/extension type a request should be routed to
            ServiceInfo svcInfo = config.GetServiceInfo(requestedUrl, context);
            if (svcInfo == null)
                return null;

            // first check to see if we are dealing with a service catalog
            if (serviceCatalog)
                m_handler = new CatalogHandler(config, svcInfo.ServerObjectName);
            // lastly check to see what kind of handler we need
            else
            {
                // kmlserver, wmsserver, wfsserver and wcsserver all go to SOEServicesHandler,
                // compared ignoring case. The search and tile tests come next, so ServiceHandler
                // only receives requests that match none of them.
                if (string.Compare(svcInfo.Type, "kmlserver", true) == 0)
                    m_handler = new SOEServicesHandler(svcInfo, config.m_server);
                else if (string.Compare(svcInfo.Type, "wmsserver", true) == 0)
                    m_handler = new SOEServicesHandler(svcInfo, config.m_server);
                else if (string.Compare(svcInfo.Type, "wfsserver", true) == 0)
                    m_handler = new SOEServicesHandler(svcInfo, config.m_server);
                else if (string.Compare(svcInfo.Type, "wcsserver", true) == 0)
                    m_handler = new SOEServicesHandler(svcInfo, config.m_server);
                else if (IsSearchRequest(context.Request, svcInfo))
                    m_handler = new SearchHandler(svcInfo, config.m_server);
                else if (IsTileRequest(context.Request, svcInfo))
                    m_handler = new TileHandler(svcInfo, config.m_server);
                else
                    m_handler = new ServiceHandler(svcInfo, config.m_server);
            }

            return m_handler;
        }

        /// <summary>
        /// Search routing needs both a query string and the type searchserver. The decoded query is
        /// searched ignoring case, so '?O=GetThumbnail&amp;x=1' gives true on a searchserver, while
        /// the same query on a mapserver gives false.
        /// </summary>
        private bool IsSearchRequest(HttpRequest request, ServiceInfo svc)
        {
            string sQueryString = HttpUtility.UrlDecode(request.Url.Query);

            // Url.Query is empty when the request has no query and starts with '?' otherwise, so
            // this test rejects requests without one.
            if (sQueryString.IndexOf("?") == -1)
                return false;

            bool bSearch = false;
            if (svc.Type.ToLower().Equals("searchserver"))
            {
                if (sQueryString.ToLower().Contains("o=search"))
                    bSearch = true;
                else if (sQueryString.ToLower().Contains("o=getthumbnail"))
                    bSearch = true;

            }
            return bSearch;
        }

        /// <summary>
        /// A tile request is a globeserver or mapserver request whose raw query contains 'level'.
        /// The substring match is case-sensitive, so '?level=3&amp;row=1' on a MapServer counts,
        /// but '?Level=3' does not.
        /// </summary>
        private bool IsTileRequest(HttpRequest request, ServiceInfo svc)
        {
            // make sure we have a valid queryString
            if (request.Url.Query.IndexOf("?") == -1)
                return false;

            // check to make sure we have a level param
            if (!request.Url.Query.Contains("level"))
                return false;

            bool bTile = false;
            switch (svc.Type.ToLower())
            {
                case "globeserver":
                    {
                        bTile = true;
                        break;
                    }
                case "mapserver":
                    {
                        bTile = true;
                        break;
                    }
                default:
                    bTile = false;
                    break;
            }
            return bTile;
        }
    }
}
