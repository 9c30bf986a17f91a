/*
 * Static helpers shared by the web service handlers. They fetch the CatalogConfig, build site and
 * secure root URLs from server variables, and classify requests as catalog, binary SOAP or WSDL.
 * They also look up server object types, read WebEnabled and WebEncrypted flags from COM property
 * sets, extract the ArcGIS namespace from a SOAP body, cache per-user token info and open ArcGIS
 * Server connections. The configuration and the type table are read from HttpRuntime.Cache under
 * fixed keys.
 */
using System;
using System.Web;
using System.Reflection;

using ESRI.ArcGIS.esriSystem;
using System.Collections;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF;
using System.IO;
using System.Globalization;
using System.Web.Caching;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.TokenService;

namespace ESRI.ArcGIS.WebServices
{
    public static class Utility
    {
        private static readonly string SESSION_CONFIG = "config";
        private static readonly string SERVER_OBJECT_TYPES = "serverobjecttypes";

        #region Configuration

        /// <summary>
        /// Uses the same 'config' key that HandlerFactory checks. A config built on a miss is
        /// returned but not inserted into the cache by this method.
        /// </summary>
        public static CatalogConfig GetCatalogConfig(HttpContext ctx)
        {
            CatalogConfig config = HttpRuntime.Cache[SESSION_CONFIG] as CatalogConfig;
            if (config == null)
            {
                config = new CatalogConfig(ctx);
            }

            return config;
        }

        #endregion

        #region virtual directory/app root

        public static string GetSecureRoot(HttpContext ctx)
        {
            string secureRoot = GetSiteRoot(ctx);
            if (!secureRoot.ToLower().StartsWith("https://"))
            {
                secureRoot = secureRoot.Replace("http:", "https:");
            }
            return secureRoot;
        }

        /// <summary>
        /// Compares each public field name with Value ignoring case and returns that field's static
        /// value. If several names match, the last one wins; if none matches, the result is null.
        /// </summary>
        public static object StringToEnum(Type t, string Value)
        {
            object o = null;
            foreach (FieldInfo _StringTypeElement in t.GetFields())
            {
                if (_StringTypeElement.Name.ToLower() == Value.ToLower())
                {
                    o = _StringTypeElement.GetValue(null);
                }
            }
            return o;
        }
        public static string GetNonSSLRoot(HttpContext ctx)
        {
            return GetSiteRoot(ctx);
        }

        public static string GetSiteRoot(HttpContext ctx)
        {
            string port =
                    ctx.Request.ServerVariables["SERVER_PORT"];
            if (port == null || port == "80" || port == "443")
            {
                port = "";
            }
            else
            {
                port = ":" + port;
            }

            string protocol =
                ctx.Request.ServerVariables["SERVER_PORT_SECURE"];
            if (protocol == null || protocol == "0")
            {
                protocol = "http://";
            }
            else
            {
                protocol = "https://";
            }

            string appPath = ctx.Request.ApplicationPath;
            if (appPath == "/")
            {
                appPath = "";
            }
			
            string sOut = protocol +
                ctx.Request.ServerVariables["SERVER_NAME"] + port +
                appPath;

            return sOut;
        }

        /// <summary>
        /// Applies the same '/' rule as GetSiteRoot, so an application at the site root gives an
        /// empty string.
        /// </summary>
        public static string GetVirtualPath(HttpContext ctx)
        {
            string appPath = ctx.Request.ApplicationPath;
            if (appPath == "/")
            {
                appPath = "";
            }
            return appPath;
        }

        public static string GetApplicationPath(HttpContext ctx)
        {
            return ctx.Request.PhysicalApplicationPath;
        }

        #endregion

        #region Request Type testers

        /// <summary>
        /// Looks only at the path's file name without its extension, compared ignoring case:
        /// '/rest/Folder/list.agsx' and '/rest/LIST' both count.
        /// </summary>
        public static bool IsServiceCatalogRequest(HttpContext ctx)
        {
            string requestUrl = ctx.Request.Path;
            return string.Compare(Path.GetFileNameWithoutExtension(requestUrl), "list", true) == 0;
        }

        /// <summary>
        /// checks to see if the request is for binary soap
        /// </summary>
        /// <returns></returns>
        public static bool IsBinaryRequest(HttpContext ctx)
        {
            string contentType = ctx.Request.ContentType;

            // Accepts both the 'octect' and the 'octet' spelling, in any case.
            if (string.Compare(contentType, "application/octect-stream", true) == 0 ||
                string.Compare(contentType, "application/octet-stream", true) == 0)
                return true;

            return false;
        }

        public static bool IsWSDLRequest(HttpContext ctx)
        {
            // Only a query that begins with ?wsdl, in any case, counts: '?WSDL' matches, but
            // '?f=json&wsdl' does not.
            return ctx.Request.Url.Query.StartsWith("?wsdl", true, CultureInfo.InvariantCulture);
        }

        #endregion

        #region "Enum" retrieval

        /// <summary>
        /// Looks up the lower-cased name in a Hashtable stored under 'serverobjecttypes'. Null or
        /// empty names, and names missing from the table, give None.
        /// </summary>
        public static ServerObectType GetServerObjectType(string soType, HttpContext ctx)
        {
            if (string.IsNullOrEmpty(soType))
                return ServerObectType.None;

            Hashtable soTypes = (Hashtable)HttpRuntime.Cache[SERVER_OBJECT_TYPES];
            if (soTypes == null)
            {
                CatalogConfig config = GetCatalogConfig(ctx);
                // Fills the cache entry that is read again on the next line; when the server
                // could not be read the entry is gone, and the type counts as unknown until a
                // later request reads it.
                config.InsertServerObjectTypesHash();
                soTypes = (Hashtable)HttpRuntime.Cache[SERVER_OBJECT_TYPES];
            }

            if (soTypes == null || soTypes[soType.ToLower()] == null)
                return ServerObectType.None;

            return (ServerObectType)soTypes[soType.ToLower()];
        }

        #endregion 

        #region Property set look ups

        /// <summary>
        /// Only a WebEnabled value equal to 'true', ignoring case, returns true. A null set, a
        /// missing property or a failed cast gives false.
        /// </summary>
        public static bool IsWebEnabled(IPropertySet cfgProps)
        {
            if (cfgProps == null)
                return false;

            try
            {
                string webEnabled = (string)cfgProps.GetProperty("WebEnabled");
                if (string.Compare(webEnabled, "true", true) == 0)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Applies the same rule as IsWebEnabled, but to the folder's WebEncrypted property.
        /// </summary>
        public static bool IsSSLEnabled(IPropertySet fldrProps)
        {
            if (fldrProps == null)
                return false;

            try
            {
                string sslEnabled = (string)fldrProps.GetProperty("WebEncrypted");
                if (string.Compare(sslEnabled, "true", true) == 0)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        #endregion

        #region "misc"

        /// <summary>
        /// X-Forwarded-Host takes precedence over Host, which takes precedence over SERVER_NAME
        /// plus any non-default port. The port rule is the same as in GetSiteRoot.
        /// </summary>
        public static string GetHostHeader(HttpContext ctx)
        {
            string port =
                    ctx.Request.ServerVariables["SERVER_PORT"];
            if (port == null || port == "80" || port == "443")
            {
                port = "";
            }
            else
            {
                port = ":" + port;
            }

            string hostHeader = ctx.Request.ServerVariables["SERVER_NAME"] + port;
            if (ctx.Request.Headers["X-Forwarded-Host"] != null)
                hostHeader = ctx.Request.Headers["X-Forwarded-Host"];
            else if (ctx.Request.Headers["Host"] != null)
                hostHeader = ctx.Request.Headers["Host"];

            return hostHeader;
        }

        /// <summary>
        /// Finds the first occurrence of the ArcGIS schema prefix in the raw text. It returns
        /// everything from there up to the next double quote, or up to the next single quote when
        /// no double quote follows. A quoted attribute value that starts with the prefix is
        /// therefore returned whole, without its closing quote.
        /// </summary>
        public static string GetESRINamespace(string req)
        {
            // get the esri namespace from the request
            string esriNS = "http://www.esri.com/schemas/ArcGIS/";
            int nsIndex = req.IndexOf(esriNS);
            if (nsIndex == -1)
                throw new ArgumentException("Unable to find ArcGIS namespace in SOAP request.");

            string endingIdx = req.Substring(nsIndex);
            int endIndex = endingIdx.IndexOf(@"""");
            if (endIndex == -1)
            {
                endIndex = endingIdx.IndexOf(@"'");
                if (endIndex == -1)
                    throw new ArgumentException("Unable to find end of ArcGIS namespace in SOAP request.");
            }

            return endingIdx.Substring(0, endIndex);
        }

        #endregion

        #region User/token Info / caching

        /// <summary>
        /// Always fetches from the token service and then writes the result to the cache; the
        /// cached entry is not read here.
        /// </summary>
        public static string GetUserInfo(string userName, HttpContext ctx)
        {
            string userInfo = TokenService.Utility.GetUserInfo(userName);
            CacheUserInfo(userName, userInfo, ctx);
            return userInfo;
        }

        /// <summary>
        /// The user name comes from HttpContext.Current, not from ctx.
        /// </summary>
        public static string GetUserInfo(HttpContext ctx)
        {
            string userName = HttpContext.Current.User.Identity.Name;
            return GetUserInfo(userName, ctx);
        }

        public static void CacheUserInfo(string userName, string userInfo, HttpContext ctx)
        {
            // cache the user for a short while
            CatalogConfig config = GetCatalogConfig(ctx);
            // Keyed by the bare user name with a sliding expiration, so the entry lives for
            // UserInfoCacheTimeInSeconds after its last access.
            HttpRuntime.Cache.Insert(userName, userInfo, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                new TimeSpan(0, 0, config.UserInfoCacheTimeInSeconds));
        }

        /// <summary>
        /// Only external connections to secure servers carry user info; internal ones, as used by
        /// IsValid, do not. Both kinds connect to the first configured server name.
        /// </summary>
        public static AGSServerConnection GetAGSConnection(ServerDef server, bool isInternalConnection)
        {
            if (!isInternalConnection && server.m_isSecure == true)
            {
                string userInfo = GetUserInfo(HttpContext.Current);
                return new AGSServerConnection(server.m_serverDefinition.ServerNames[0], null, userInfo, true);
            }

            return new AGSServerConnection(server.m_serverDefinition.ServerNames[0], null, true);
        }

        #endregion

        #region Tokens

        /// <summary>
        /// Reads the flag from the CatalogConfig of HttpContext.Current.
        /// </summary>
        public static bool RequiresTokens()
        {
            CatalogConfig config = GetCatalogConfig(HttpContext.Current);
            return config.RequiresTokens;
        }

        #endregion
    }
}
