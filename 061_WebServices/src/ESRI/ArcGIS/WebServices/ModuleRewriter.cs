/*
 * Builds the target path for a request: a catalog request gets "/list" appended and the extension
 * becomes "agsx", so "/rest/services" turns into "/rest/services/list.agsx". The original query
 * string is then carried over to the new path. Rewrite runs from the base class's BeginRequest
 * handler, but only after ValidateRequest has marked the request valid.
 */
using System;
using System.IO;
using System.Web;
using System.Security.Principal;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.TokenService;
using System.Security.Cryptography;
using System.Web.Util;

namespace ESRI.ArcGIS.WebServices
{
    public class ModuleRewriter : BaseModuleRewriter
    {
        protected override void Rewrite(string requestedPath, HttpApplication app)
        {
            if (this.IsValidRequest && this.IsServiceCatalogRequest)
                requestedPath += "/list"; // append list to a catalog request

            RewriteUrl(app.Context, Path.ChangeExtension(requestedPath, "agsx"));
        }


        internal static void RewriteUrl(HttpContext context, string sendToUrl)
        {
            if (context.Request.QueryString.Count > 0)
                sendToUrl = sendToUrl + '?' + context.Request.QueryString.ToString();

            string queryString = string.Empty;
            string path = sendToUrl;
            // The string is split at its first '?', and only when that '?' is past position 0. So
            // "a.agsx?f=json" gives path "a.agsx" and query "f=json", while a leading '?' leaves
            // the whole string as the path.
            if (sendToUrl.IndexOf('?') > 0)
            {
                path = sendToUrl.Substring(0, sendToUrl.IndexOf('?'));
                queryString = sendToUrl.Substring(sendToUrl.IndexOf('?') + 1);
            }

            string physPath = string.Empty;
            physPath = context.Server.MapPath(path);
            context.RewritePath(path, string.Empty, queryString);
        }
    }
}
