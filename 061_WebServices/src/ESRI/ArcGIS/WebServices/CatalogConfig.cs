/*
 * Builds and caches the service catalog settings for one web application. The constructor reads
 * appSettings, reads services.config into a ServerDef (asking the server whether security is
 * enabled), and fills a cached table of server object and extension type names. It then stores
 * itself in the ASP.NET cache under "config", tied to the config file that was found.
 * LoadApplicationSettings must run first, because m_useImpersonation and m_permissionInfoCacheTime
 * feed the ServerDef, and m_server must exist before InsertServerObjectTypesHash can impersonate.
 * GetServiceInfo maps each request path to a cached ServiceInfo, and RemoveServiceInfo drops the
 * entry for the current request.
 */
using System;
using System.Web;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Configuration;
using System.Collections.Specialized;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF;


namespace ESRI.ArcGIS.WebServices
{
    public class CatalogConfig
    {
        private string m_configPath = String.Empty;
        private string m_appPath = String.Empty;
        /// <summary>
        /// Cache lifetimes in seconds. Each keeps its default unless LoadApplicationSettings reads
        /// a nonzero value for it.
        /// </summary>
        private int m_cacheRefreshTimeInSeconds = 10;
        private int m_userinfoRefreshTimeInSeconds = 10;
        private int m_permissionInfoCacheTime = 60;
        /// <summary>
        /// Defaults to true, so server calls run under the services.config identity unless the
        /// "Impersonate" setting turns this off.
        /// </summary>
        private bool m_useImpersonation = true;
        private bool m_requiresToken = false;
        private bool m_useRelativeUrls = false;
        private bool m_isSecurityEnabled = false;
        private string m_tokenServiceURL = "";
        public ServerDef m_server;
        private ESRI.ArcGIS.ADF.Impersonation m_impersonation;
        /// <summary>
        /// Keys into HttpRuntime.Cache, shared across requests: the config object itself, the
        /// ServiceInfo table and the type-name table.
        /// </summary>
        private static readonly string SESSION_CONFIG = "config";
        private static readonly string SERVICES = "services";
        private static readonly string SERVER_OBJECT_TYPES = "serverobjecttypes";

        /// <summary>
        /// Creates the catalog configuration. 
        /// </summary>
        public CatalogConfig(HttpContext ctx)
        {
            // The application path is lowercased before use. ReadServicesConfig may later replace
            // m_configPath with a fallback in the parent folder.
            m_appPath = Utility.GetApplicationPath(ctx).ToLower();
            m_configPath = m_appPath + @"\services.config";

            LoadApplicationSettings();
            ReadServicesConfig(ctx);
            InsertServerObjectTypesHash();
            // This uses m_configPath after ReadServicesConfig, so the cache entry depends on
            // whichever services.config was actually read; editing that file evicts the cached
            // config.
            System.Web.Caching.CacheDependency dependency = new System.Web.Caching.CacheDependency(m_configPath);
            HttpRuntime.Cache.Insert(SESSION_CONFIG, this, dependency);
        }

        #region Public Members
        /// <summary>
        /// Determines whether a relative URL is required. 
        /// Mobile devices can't have the host name in the URLs.
        /// </summary>
        public bool UseRelativeUrls
        {
            get { return m_useRelativeUrls; }
        }

        public bool SecurityEnabled
        {
            get { return m_isSecurityEnabled; }
        }

        public int UserInfoCacheTimeInSeconds
        {
            get { return m_userinfoRefreshTimeInSeconds; }
        }

        public bool RequiresTokens
        {
            get
            {
                return m_requiresToken;
            }
        }

        public string TokenServiceURL
        {
            get
            {
                return m_tokenServiceURL;
            }
        }

        /// <summary>
        /// Gets the AGSService object for the given raw rest url
        /// </summary>
        /// <returns></returns>
        public ServiceInfo GetServiceInfo(string rawUrl, HttpContext ctx)
        {
            Hashtable htService;
            htService = (Hashtable)HttpRuntime.Cache[SERVICES];

            if (htService == null)
            {
                htService = new Hashtable();
                // Sliding expiration drops the whole table after the refresh time passes with no
                // access (10 seconds by default), so stale or changed services are revalidated
                // later.
                HttpRuntime.Cache.Insert(SERVICES, htService, null, System.Web.Caching.Cache.NoAbsoluteExpiration, new TimeSpan(0, 0, m_cacheRefreshTimeInSeconds));
            }

            // Only the literal ".agsx" suffix is removed, so a name such as "maps.agsx" becomes
            // "maps".
            String url = ctx.Request.AppRelativeCurrentExecutionFilePath;
            if (url.EndsWith(".agsx", StringComparison.OrdinalIgnoreCase))
                url = url.Substring(0, url.Length - ".agsx".Length);
            // TrimStart removes every leading '~' and '/' character, not only a "~/" prefix. For
            // example "~/Maps/World.agsx" becomes "Maps/World", and its key is "maps/world".
            url = url.TrimStart("~/".ToCharArray());
            url = ctx.Server.UrlDecode(url);
            ServiceInfo agsService = (ServiceInfo)htService[url.ToLower()];
            if (agsService != null)
            {
                return agsService;
            }
            agsService = new ServiceInfo(url, ctx);
            // Services that fail validation return null and are not cached, so they are checked
            // again on each request.
            if (!agsService.IsValid(m_server, ctx))
            {
                return null;
            }
            // Only writes are locked. If two requests build the same service at once, the later
            // one overwrites the earlier entry.
            lock (htService.SyncRoot)
            {
                htService[url.ToLower()] = agsService;
            }

            return agsService;
        }

        /// <summary>
        /// Builds its key the same way from HttpContext.Current: lowercase, remove ".agsx", trim
        /// leading '~' and '/'. It does nothing if the table has expired or was never created.
        /// </summary>
        public static void RemoveServiceInfo()
        {
            Hashtable htService;
            htService = (Hashtable)HttpRuntime.Cache[SERVICES];
            String url = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath.ToLower();
            if (url.EndsWith(".agsx"))
                url = url.Substring(0, url.Length - ".agsx".Length);
            url = url.TrimStart("~/".ToCharArray());
            if (htService != null)
                htService.Remove(url);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The first pass records every server object type name as ServerObject. The second pass
        /// lists each type's extensions: an extension name already present with any value other
        /// than ServerObjectExtension becomes Both, and otherwise it becomes ServerObjectExtension.
        /// So a name that is both a type and an extension ends as Both, while an extension listed
        /// under two types stays ServerObjectExtension.
        /// </summary>
        public void InsertServerObjectTypesHash()
        {
            ESRI.ArcGIS.Server.IEnumServerObjectTypeInfo sotEnum = null;
            ESRI.ArcGIS.Server.IEnumServerObjectExtensionTypeInfo extEnum = null;
            ESRI.ArcGIS.Server.IServerObjectTypeInfo sot = null;
            ESRI.ArcGIS.Server.IServerObjectExtensionTypeInfo sote = null;
            ESRI.ArcGIS.Server.IServerObjectManager sotM = null;
            ESRI.ArcGIS.Server.IServerObjectManager2 sotM2 = null;

            try
            {
                Hashtable htServerObjTypes = (Hashtable)HttpRuntime.Cache[SERVER_OBJECT_TYPES];
                // The table is built once per cache lifetime; later calls return here without
                // contacting the server.
                if (htServerObjTypes != null)
                {
                    return;
                }
                htServerObjTypes = new Hashtable();
                // The table is cached before it is filled; if the server call below throws, it is
                // removed again so a later call rebuilds it.
                HttpRuntime.Cache.Insert(SERVER_OBJECT_TYPES, htServerObjTypes);

                // Does nothing when impersonation is off or m_server is still null.
                Impersonate();

                AGSServerConnection conn = Utility.GetAGSConnection(m_server, true);

                sotM = conn.ServerObjectManager;
                // The same manager object is also cast to IServerObjectManager2, which provides
                // the extension listing.
                sotM2 = (ESRI.ArcGIS.Server.IServerObjectManager2)conn.ServerObjectManager;

                sotEnum = sotM.GetTypeInfos();
                sotEnum.Reset();
                sot = null;
                for (long i = 0; i < sotEnum.Count; i++)
                {
                    sot = (ESRI.ArcGIS.Server.IServerObjectTypeInfo)sotEnum.Next();
                    if (sot != null)
                    {
                        htServerObjTypes[sot.Name.ToLower()] = ServerObectType.ServerObject;
                    }
                }


                // Rewinds the enumerator so the second pass sees the same types again.
                sotEnum.Reset();
                for (long i = 0; i < sotEnum.Count; i++)
                {
                    sot = (ESRI.ArcGIS.Server.IServerObjectTypeInfo)sotEnum.Next();
                    if (sot != null)
                    {
                        extEnum = sotM2.GetExtensionTypeInfos(sot.Name);
                        extEnum.Reset();


                        for (long j = 0; j < extEnum.Count; j++)
                        {
                            sote = extEnum.Next();
                            if (sote != null)
                            {
                                if (htServerObjTypes[sote.Name.ToLower()] != null && (ServerObectType)htServerObjTypes[sote.Name.ToLower()] != ServerObectType.ServerObjectExtension)
                                {
                                    htServerObjTypes[sote.Name.ToLower()] = ServerObectType.Both;
                                }
                                else
                                {
                                    htServerObjTypes[sote.Name.ToLower()] = ServerObectType.ServerObjectExtension;
                                }
                            }

                        }
                      }
                 }
            }
            catch
            {
                HttpRuntime.Cache.Remove(SERVER_OBJECT_TYPES);
            }
            finally
            {
                // Runs on both success and failure. It releases the COM objects last held in each
                // variable and ends any impersonation started above.
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(sotEnum);
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(sot);
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(extEnum);
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(sote);
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(sotM);
                ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(sotM2);

                StopImpersonating();
            }
        }


        /// <summary>
        /// Read the config file
        /// </summary>
        private void ReadServicesConfig(HttpContext ctx)
        {
            // If the application folder has no services.config, the parent folder is tried. For
            // example "c:\web\arcgis\services\services.config" falls back to
            // "c:\web\arcgis\services.config". If neither exists, m_server stays null.
            if (!File.Exists(m_configPath))
            {
                m_configPath = Path.GetDirectoryName(Path.GetDirectoryName(m_configPath)) + @"\services.config";
                if (!File.Exists(m_configPath))
                {
                    return;
                }
            }

            XmlSerializer s = new XmlSerializer(typeof(Config));
            TextReader r = new StreamReader(m_configPath);
            Config config = s.Deserialize(r) as Config;
            r.Close();

            // Only the first GIS server entry, and later its first server name, are used.
            WSIdentity wsIdentity = (WSIdentity)config.GISServers[0].Identity;
            Identity identity = ESRI.ArcGIS.ADF.Converter.ToIdentity(wsIdentity.EncodedString);

            // This impersonation lasts only for the security check. The finally block undoes it
            // and clears m_impersonation, so later Impersonate calls start with no identity
            // active.
            if (m_useImpersonation && m_impersonation == null)
            {
                m_impersonation = new ESRI.ArcGIS.ADF.Impersonation();
                m_impersonation.IdentityObject(identity);
                m_impersonation.Impersonate();
            }

            ESRI.ArcGIS.Server.IServerObjectAdmin4 soa4 = null;
            try
            {
                ESRI.ArcGIS.ADF.Connection.AGS.AGSServerConnection conn = new ESRI.ArcGIS.ADF.Connection.AGS.AGSServerConnection(config.GISServers[0].ServerNames[0], null, true);
                soa4 = conn.ServerObjectAdmin as ESRI.ArcGIS.Server.IServerObjectAdmin4;
                if (soa4 != null)
                {
                    // m_isSecurityEnabled stays false when the admin object does not support
                    // IServerObjectAdmin4.
                    m_isSecurityEnabled = soa4.IsSecurityEnabled;
                }
            }
            finally
            {
                if (m_impersonation != null)
                {
                    m_impersonation.UndoImpersonation();
                    m_impersonation = null;
                }
            }
            
            m_server = new ServerDef(config.GISServers[0],m_isSecurityEnabled, m_useImpersonation, identity, HttpContext.Current.Request.ApplicationPath, m_permissionInfoCacheTime);
            ESRI.ArcGIS.ADF.ComReleaser.ReleaseCOMObject(soa4);

        }

        /// <summary>
        /// Load the Appsettings from the config file.
        /// </summary>
        private void LoadApplicationSettings()
        {
            // Convert.ToInt16 returns 0 for a missing key, so absent settings keep their defaults.
            // Zero also keeps the default, while negative values are accepted. Non-numeric text
            // throws FormatException, and values outside Int16 throw OverflowException.
            NameValueCollection colSettings = ConfigurationManager.AppSettings;

            Int16 iCacheTime = Convert.ToInt16(colSettings["ServiceInfoRefreshTimeInSeconds"]);
            if (iCacheTime != 0)
            {
                m_cacheRefreshTimeInSeconds = iCacheTime;
            }

            iCacheTime = Convert.ToInt16(colSettings["UserInfoRefreshTimeInSeconds"]);
            if (iCacheTime != 0)
            {
                m_userinfoRefreshTimeInSeconds = Convert.ToInt16(colSettings["UserInfoRefreshTimeInSeconds"]);
            }

            iCacheTime = Convert.ToInt16(colSettings["PermissionInfoRefreshTimeInSeconds"]);
            if (iCacheTime != 0)
            {
                m_permissionInfoCacheTime = Convert.ToInt16(colSettings["PermissionInfoRefreshTimeInSeconds"]);
            }


            // Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
            // for other text.
            if(colSettings["Impersonate"] != null)
            {
             m_useImpersonation = System.Convert.ToBoolean(colSettings["Impersonate"]);
            }

            if (colSettings["RequireToken"] != null)
            {
                m_requiresToken = System.Convert.ToBoolean(colSettings["RequireToken"]);
            }

            if (colSettings["RelativeUrls"] != null)
            {
                m_useRelativeUrls = System.Convert.ToBoolean(colSettings["RelativeUrls"]);

            }

            if (colSettings["TokenServiceURL"] != null)
            {
                m_tokenServiceURL = colSettings["TokenServiceURL"].ToString();
                if (m_useRelativeUrls)
                {
                    Uri uri = new Uri(m_tokenServiceURL);
                    m_tokenServiceURL = uri.AbsolutePath;
                }
            }
            else
            {
                string applicationPath = HttpContext.Current.Request.ApplicationPath;
                if (applicationPath.EndsWith("/services", StringComparison.OrdinalIgnoreCase))
                    applicationPath = applicationPath.Substring(0, applicationPath.Length - "/services".Length);
                m_tokenServiceURL = applicationPath.TrimEnd('/') + "/tokens";
                if (!m_useRelativeUrls)
                {

                    m_tokenServiceURL = "https://" + Utility.GetHostHeader(HttpContext.Current) + m_tokenServiceURL; 
                }
            }

        }

        /// <summary>
        /// Replaces any active impersonation with the identity held by m_server. It throws
        /// HttpException 500 when no identity is configured or the impersonation fails.
        /// </summary>
        private void Impersonate()
        {
            if (!m_useImpersonation)
                return;
            if (m_server == null)
                return;

            StopImpersonating();

            if (m_server.m_identity == null)
            {
                throw new HttpException(500, "No identity specified in services.config file.");
            }
            m_impersonation = new ESRI.ArcGIS.ADF.Impersonation();
            m_impersonation.IdentityObject(m_server.m_identity);
            if (!m_impersonation.Impersonate())
            {
                throw new HttpException(500, "Problem with identity specified in services.config file.");
            }
        }

        /// <summary>
        /// Safe to call repeatedly; it returns early when impersonation is off or nothing is
        /// active.
        /// </summary>
        private void StopImpersonating()
        {
            if (!m_useImpersonation)
                return;
            if (m_impersonation == null)
                return;

            m_impersonation.UndoImpersonation();
            m_impersonation = null;
        }

        #endregion
    }
}
