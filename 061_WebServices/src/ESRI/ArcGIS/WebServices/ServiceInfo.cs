/*
 * Describes the service a request targets. The constructor splits the URL path into folder, server
 * object name, type and extension type. IsValid then checks that target against the ArcGIS Server
 * object manager. It optionally impersonates the configured identity, enforces the folder's SSL
 * flag, confirms the service or extension is web enabled and reads its WebCapabilities; for plain
 * services it also loads cache settings through SetExtendedProperties. An HttpException raised
 * during these checks becomes a status code and description on the response, and the folder,
 * configuration and extension objects fetched are released at the end.
 */
using System;
using System.Web;
using System.IO;

using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.TokenService;

namespace ESRI.ArcGIS.WebServices
{
    /// <summary>
    /// Property bag filled by ParseURL and IsValid. String fields start empty, and the tile counts
    /// and packet size start at -1.
    /// </summary>
    public class ServiceInfo
    {
        public bool IsServiceCatalog { 
            get { 
                return m_isServiceCatalog; 
            } 
            set { 
                m_isServiceCatalog = value; 
            } 
        }

        public string FolderName
        {
            get { return m_folderName; }
            set { m_folderName = value; }
        }

        public string ServerName
        {
            get { return m_serverNameField; }
            set { m_serverNameField = value; }
        }

        /// <summary>
        /// For the globeserver type the getter always reports compact storage, whatever was set.
        /// Other types return the stored value, which is the enum's default value until it is set.
        /// </summary>
        public esriMapCacheStorageFormat CacheStorage
        {
            get
            {
                if(m_serverObjectTypeField.ToLower() == "globeserver")
                    return esriMapCacheStorageFormat.esriMapCacheStorageModeCompact;

                return m_cacheStorage;
            }
            set { m_cacheStorage = value; }
        }

        public string ServerObjectType
        {
            get { return m_serverObjectTypeField; }
            set { m_serverObjectTypeField = value; }
        }

        public string ServerObjectName
        {
            get { return m_serverObjectNameField; }
            set { m_serverObjectNameField = value; }
        }

        public string ServerObjectExtensionType
        {
            get { return m_serverObjectExtensionTypeField; }
            set { m_serverObjectExtensionTypeField = value; }
        }

        public string Capability
        {
            get { return m_capabilityField; }
            set { m_capabilityField = value; }
        }

        public string PhysicalOutputCache
        {
            get { return m_physicalOutputCacheField; }
            set { m_physicalOutputCacheField = value; }
        }

        public bool IsCacheOnDemand
        {
            get { return m_isCacheOnDemandField; }
            set { m_isCacheOnDemandField = value; }
        }

        public int PacketSize
        {
            get { return m_packetSize; }
            set { m_packetSize = value; }
        }
        public int TileCols
        {
            get { return m_tileCols; }
            set { m_tileCols = value; }
        }

        public int TileRows
        {
            get { return m_tileRows; }
            set { m_tileRows = value; }
        }
        public bool IgnoreCache
        {
            get { return m_ignoreCacheField; }
            set { m_ignoreCacheField = value; }
        }

        public string Url
        {
            get { return m_urlField; }
            set { m_urlField = value; }
        }

        /// <summary>
        /// ParseURL sets this to the last path segment, or to 'list'. Unlike ServerObjectType, it
        /// is not overwritten when the URL is split into name, type and extension. For an extension
        /// URL it therefore holds the extension type, which is what HandlerFactory routes on.
        /// </summary>
        public string Type 
        {
            get { return m_typeField; }
            set { m_typeField = value; }
        }

        /// <summary>
        /// Parsing happens at construction, so every property derived from the path is set before
        /// IsValid runs. A null or empty url leaves all defaults in place.
        /// </summary>
        public ServiceInfo(string url, HttpContext ctx)
        {
            ParseURL(url, ctx);
        }
 
        /// <summary>
        /// Returns true only when no HttpException was raised. On such a failure the response
        /// status and description are set from the exception and false is returned. Other exception
        /// types are not caught and leave the method after the finally block has run. A null
        /// serverDef returns false without touching the response.
        /// </summary>
        public bool IsValid(ServerDef serverDef, HttpContext ctx)
        {
            if (serverDef == null)
                return false;

            Impersonation imp = null;
            // Impersonation starts before any server call and is undone in the finally block. It
            // therefore covers the connection, folder and configuration lookups.
            if (serverDef.m_impersonate)
            {
                imp = new Impersonation();
                imp.IdentityObject(serverDef.m_identity);
                imp.Impersonate();
            }

            IPropertySet extInfo = null;
            IPropertySet fldrProps = null;
            IServerObjectConfigurationInfo2 svcConfigInfo = null;

            bool ValidInfo = false;

            try
            {
                // Throws only when both name and type are empty. A catalog request carries the
                // type 'list', so it passes this check without a name.
                if (string.IsNullOrEmpty(ServerObjectName) && string.IsNullOrEmpty(ServerObjectType))
                    throw new HttpException(404, "Service not found");

                // The connection is made with isInternalConnection set to true, so
                // GetAGSConnection never attaches user token info here.
                AGSServerConnection aConnection = Utility.GetAGSConnection(serverDef, true);
                IServerObjectManager2 som = (IServerObjectManager2)aConnection.ServerObjectManager;
                if (som == null)
                    throw new HttpException(404, "SOM Not Started");

                try
                {
                    // Any error from the folder lookup becomes a 404 that carries the server's
                    // message.
                    fldrProps = som.get_FolderInfo(FolderName);
                }
                catch (Exception ex)
                {
                    throw new HttpException(404, ex.Message);
                }

                //check for SSL
                bool sslEnabled = Utility.IsSSLEnabled(fldrProps);
                // Folders flagged WebEncrypted reject non-HTTPS requests with 403. The check runs
                // before the catalog branch, so catalog listings of such folders are covered too.
                if (sslEnabled && !ctx.Request.IsSecureConnection)
                    throw new HttpException(403, "SSL Required");

                //check to see if the 'service' is a list or actual service/extension
                if (!IsServiceCatalog)
                {
                    try
                    {
                        // The lookup uses ServerObjectName, which already includes any folder
                        // prefix, and the parsed type. Any failure becomes the same 404.
                        svcConfigInfo = (IServerObjectConfigurationInfo2)som.GetConfigurationInfo(ServerObjectName, ServerObjectType);
                    }
                    catch (Exception)
                    {
                        throw new HttpException(404, "Service Not Found or Not Started");
                    }

                    //if the request is for an extension, check to see if is web-enabled
                    if (!string.IsNullOrEmpty(ServerObjectExtensionType))
                    {
                        // The bare catch turns every failure in this block, including the two
                        // explicit throws, into one 404 message.
                        try
                        {
                            extInfo = svcConfigInfo.get_ExtensionInfo(ServerObjectExtensionType);
                            if(extInfo == null)
                                throw new HttpException(404, "Server Object Extension Not Found");
                            if (!Utility.IsWebEnabled(extInfo))
                                throw new HttpException(404, "Server Object Extension Not Found");
                        }
                        catch
                        {
                            throw new HttpException(404, "Server Object Extension Not Found");
                        }

                        try
                        {
                            // Capabilities are optional: if reading them throws, Capability keeps
                            // its previous value.
                            Capability = extInfo.GetProperty("WebCapabilities") as string;
                        }
                        catch { /* if we can't get caps, no worries */ }
                    }
                    else
                    {
                        if (!Utility.IsWebEnabled(svcConfigInfo.Info))
                            throw new HttpException(404, "Service Not Found");

                        // Cache settings are read only after the web-enabled check has passed, and
                        // only for plain services, not extensions.
                        SetExtendedProperties(aConnection);

                        try
                        {
                            Capability = svcConfigInfo.Info.GetProperty("WebCapabilities") as string;
                        }
                        catch {/* if we can't get caps, no worries */}
                    }
                }

                ValidInfo = true;
            }
            catch (HttpException htEx)
            {
                // The exception's code, for example 404 or 403, is copied straight into the
                // response status.
                ctx.Response.StatusCode = htEx.GetHttpCode();
                ctx.Response.StatusDescription = htEx.Message;
                ValidInfo = false;
            }
            finally
            {
                // releasing those we created 
                ComReleaser.ReleaseCOMObject(fldrProps);
                ComReleaser.ReleaseCOMObject(svcConfigInfo);
                ComReleaser.ReleaseCOMObject(extInfo);

                if (imp != null)
                {
                    imp.UndoImpersonation();
                    imp = null;
                }
            }

            return ValidInfo;
        }

        /// <summary>
        /// Splits url on '/' and classifies the last segment with Utility.GetServerObjectType to
        /// decide how the segments are laid out. For example, if MapServer is classified as a
        /// server object type, 'Folder/World/MapServer' gives FolderName 'Folder' and finally
        /// ServerObjectName 'Folder/World'. If KmlServer is classified as an extension type,
        /// 'World/MapServer/KmlServer' gives name 'World', type 'MapServer' and extension
        /// 'KmlServer'.
        /// </summary>
        private void ParseURL(string url, HttpContext ctx)
        {
            if (string.IsNullOrEmpty(url))
                return;

            // what kind of request are we dealing with
            //URL Parts: (<folder>)(<servicename>)(<resttype>)(<extensiontype>)
            IsServiceCatalog = Utility.IsServiceCatalogRequest(ctx);

            // Only the literal ".agsx" suffix is removed.
            Url = ctx.Request.Path;
            if (Url.EndsWith(".agsx", StringComparison.OrdinalIgnoreCase))
                Url = Url.Substring(0, Url.Length - ".agsx".Length);
            // Empty segments are dropped, so leading, trailing or doubled slashes do not shift
            // positions: '/a//b/' gives ['a','b'].
            string[] urlParts = url.Split("/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (!IsServiceCatalog)
            {
                // For non-catalog requests the last segment is provisionally the type; the
                // branches below may replace it.
                if (urlParts.Length > 0)
                    ServerObjectType = urlParts[urlParts.Length - 1];
            }
            else
            {
                // get rid of list, don't want that as a part of the name
                url = url.TrimEnd("/list".ToCharArray());
                // A folder is taken only when there are exactly two segments, so 'Folder/list'
                // gives FolderName 'Folder'. The method returns before the folder-name join at the
                // end.
                ServerObjectType = "list";
                Type = ServerObjectType;

                if (urlParts.Length == 2)
                    FolderName = urlParts[0];

                return;
            }

            Type = ServerObjectType;
            // Classification comes from a cached table of known type names; segments not found in
            // it give None.
            ServerObectType rc = Utility.GetServerObjectType(ServerObjectType, ctx);
            
            // An unrecognized last segment makes both types 'list', but IsServiceCatalog stays
            // false and no name or folder is set.
            if (rc == ServerObectType.None)
            {
                ServerObjectType = "list";
                Type = ServerObjectType;
            }
            else if (rc == ServerObectType.ServerObjectExtension)
            {
                // Three segments are name/type/extension at the root, four are
                // folder/name/type/extension. Any other count sets no name.
                if (urlParts.Length == 3)
                {
                    ServerObjectName = urlParts[0];
                    ServerObjectType = urlParts[1];
                    ServerObjectExtensionType = urlParts[2];
                }
                else if (urlParts.Length == 4)
                {
                    FolderName = urlParts[0];
                    ServerObjectName = urlParts[1];
                    ServerObjectType = urlParts[2];
                    ServerObjectExtensionType = urlParts[3];
                }
            }
            else if (rc == ServerObectType.ServerObject)
            {
                // Two segments are name/type and three are folder/name/type. Any other count sets
                // no name.
                if (urlParts.Length == 2)
                    ServerObjectName = urlParts[0];
                else if (urlParts.Length == 3)
                {
                    FolderName = urlParts[0];
                    ServerObjectName = urlParts[1];
                }
            }
            else if (rc == ServerObectType.Both)
            {
                // The last part can name either a server object or an extension, so it is
                // the part before it that is classified to decide how to lay out the parts.
                ServerObectType rc2 = urlParts.Length > 1 ? Utility.GetServerObjectType(urlParts[urlParts.Length - 2], ctx) : ServerObectType.Both;
                // If the segment before the last is not a known type, the last segment is a server
                // object type. If it is a server object type, the last segment is an extension. An
                // extension or Both type before the last segment throws 404, and so does a single
                // segment, because rc2 then defaults to Both.
                if (rc2 == ServerObectType.None)
                {
                    if (urlParts.Length == 2)
                        ServerObjectName = urlParts[0];
                    else if (urlParts.Length == 3)
                    {
                        FolderName = urlParts[0];
                        ServerObjectName = urlParts[1];
                    }
                }
                else if (rc2 == ServerObectType.ServerObject)
                {
                    if (urlParts.Length == 3)
                    {
                        ServerObjectName = urlParts[0];
                        ServerObjectType = urlParts[1];
                        ServerObjectExtensionType = urlParts[2];
                    }
                    else if ( urlParts.Length == 4)
                    {
                        FolderName = urlParts[0];
                        ServerObjectName = urlParts[1];
                        ServerObjectType = urlParts[2];
                        ServerObjectExtensionType = urlParts[3];
                    }
                }
                else
                    throw new HttpException(404, "Unknown Service Type");
            }

            // From here on ServerObjectName carries the folder prefix, and IsValid and
            // SetExtendedProperties pass it in this form. For example, FolderName 'Folder' and
            // name 'World' become 'Folder/World'.
            if (!string.IsNullOrEmpty(FolderName))
                ServerObjectName = FolderName + '/' + ServerObjectName;
        }

        /// <summary>
        /// Reads CacheDir, CacheOnDemand and IgnoreCache from the admin configuration, in that
        /// order. Any failure, such as a missing admin interface or property, is swallowed.
        /// Properties read before the failure keep their new values, and later ones keep their
        /// previous values.
        /// </summary>
        private void SetExtendedProperties(AGSServerConnection connection)
        {
            if (m_isServiceCatalog)
                return;
            try
            {
                //don't have to worry about extension - they don't have a physical cache to manage
                if (!string.IsNullOrEmpty(ServerObjectExtensionType))
                    return;

                IServerObjectAdmin soa = connection.ServerObjectAdmin;
                if (soa == null)
                    return;

                IServerObjectConfiguration svcConfig = soa.GetConfiguration(ServerObjectName, ServerObjectType);
                PhysicalOutputCache = (string)svcConfig.Properties.GetProperty("CacheDir");
                IsCacheOnDemand = Convert.ToBoolean(svcConfig.Properties.GetProperty("CacheOnDemand"));
                IgnoreCache = Convert.ToBoolean(svcConfig.Properties.GetProperty("IgnoreCache"));
            }
            catch
            {
            }
        }

        #region Private Variables/Attributes

        private bool m_isServiceCatalog = false;
        private string m_folderName = "";
        private string m_serverNameField = "";
        private string m_serverObjectTypeField = "";
        private string m_serverObjectNameField = "";
        private string m_serverObjectExtensionTypeField = "";
        private string m_capabilityField = "";
        private string m_physicalOutputCacheField = "";
        private bool m_isCacheOnDemandField = false;
        /// <summary>
        /// -1 marks tile columns, tile rows and packet size as not set. In this class only their
        /// setters change them.
        /// </summary>
        private int m_tileCols = -1;
        private int m_tileRows = -1;
        private int m_packetSize = -1;
        private bool m_ignoreCacheField = false;
        private string m_urlField = "";
        private string m_typeField = "";
        private esriMapCacheStorageFormat m_cacheStorage;

        #endregion
    }
}
