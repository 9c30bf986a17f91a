/*
 * Works out how tiles of a cached ArcGIS Server map service reach the map, and then fetches them.
 * On first use, the lazily built RequiresInitProps picks an access method: browser JavaScript
 * against a virtual directory or web-service handler, or server-side reads through HTTP or the
 * MapServerProxy. It also builds the client script that forms tile URLs. RequiresInitCacheProps
 * holds the virtual-directory path and tile image info from the server, kept in application state
 * or data source state under keyCache. Draw follows the chosen method and falls back to other
 * methods when an HTTP read fails. SaveState must run for the per-instance init props to be found
 * under key on later requests.
 */
using System;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using System.Xml.Serialization;


namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    using System;
    using System.Net;
    using System.IO;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.ComponentModel;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Class for implementation of tiling service functionality of an ArcGIS Server map service.  Used by <see cref="ESRI.ArcGIS.ADF.Web.UI.WebControls.MapControl"/> to draw map tile from the associated 
    /// ArcGIS Server map service and is required for the MapControl to perform map image tiling.
    /// </summary>
    [Serializable]
    public class TileFunctionality : ITileFunctionality, IGISFunctionality, IRequiresJavaScriptRegistration, INotifyPropertyChanged
    {
        /// <summary>
        /// Marked NonSerialized, so after deserialization this and _webControl are null until the
        /// owner assigns Resource and WebControl again; InitProps, CacheProps and the keys all read
        /// through them.
        /// </summary>
        [NonSerialized]
        IGISResource resource;
        [NonSerialized]
        private WebControl _webControl;
        private bool _initialized;
        /// <summary>
        /// Built lazily by InitProps, either restored from data source state or freshly created;
        /// SaveState writes it back under key.
        /// </summary>
        private RequiresInitProps initProps = null;
        /// <summary>
        /// Built lazily by CacheProps and shared across instances that have the same keyCache.
        /// </summary>
        private RequiresInitCacheProps cacheProps = null;
        private string name = string.Empty;

        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="name">Name used to designate tile functionality used during MapControl initialization</param>
        public TileFunctionality(string name, MapResourceBase resource)
            : base()
        {
            // Name is part of key, so two tile functionalities on one resource need different
            // names to keep separate saved state.
            this.name = name;
            this.resource = resource;
        }

        /// <summary>
        /// Parameterless contstructor
        /// </summary>
        public TileFunctionality()
            : base()
        {
        }

        /// <summary>
        /// Gets the Map Resource associated with the Tile Functionality
        /// </summary>
        public MapResourceBase MapResource
        {
            get
            {
                // Returns null when the resource is an IGISResource that is not a MapResourceBase;
                // Draw and the key properties then fail on member access.
                return resource as MapResourceBase;
            }
        }

        /// <summary>
        /// Gets the JavaScript function that is used to generate the URL to use to draw the next tile.
        /// </summary>
        public string UrlGeneratorJSFunction
        {
            get
            {
                // Reading this forces InitProps, which may contact the server to fetch cache info
                // on the first call.
                return this.InitProps.urlGeneratorJSFunction;
            }
        }

        /// <summary>
        /// Gets the service URL corresponding to the URL to the REST Map Service.
        /// </summary>
        public string ServiceUrl
        {
            get
            {
                return this.InitProps.serviceUrl;
            }
        }

        /// <summary>
        /// Gets the Image Format used by the Tile source
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.WebImageFormat ImageFormat
        {
            get
            {
                // tileAccessInfo is set by RequiresInitProps.initialize, so this branch is taken
                // after a normal construction; a restored object without it throws.
                if (this.InitProps.tileAccessInfo != null)
                {
                    return this.InitProps.tileAccessInfo.WebImageFormat;
                }
                else
                {
                    throw new Exception(ResourceUtility.GetResourceString("TileFunctionalityExceptionFunctionalityNotInitialized"));
                }
            }
        }

        /// <summary>
        /// Draws a tile.  It either draws the tile on the server OR it acts as the handler for request for the tile.
        /// </summary>
        /// <param name="mapFunctionalityName">Name of the Map Functionality</param>
        /// <param name="column">Column of the tile to draw</param>
        /// <param name="row">Row of the tile to draw</param>
        /// <param name="level">Zoom level of the tile to draw</param>
        /// <returns>Null if the tile is being drawn on the client</returns>
        public MapImage Draw(string mapFunctionalityName, long column, long row, Int32 level)
        {
            // Passes the InitProps field by ref, so any fallback access method chosen inside the
            // static Draw is written back and used for every later tile of this instance.
            return Draw(column, row, level, MapResource.MapServerProxy, ref this.InitProps.tileAccessInfo);
        }

        /// <summary>
        /// Fetches one tile using tileInfo.TileAccess and returns null when no image could be
        /// obtained. A failed HTTP read changes tileInfo.TileAccess and recurses. Every fallback
        /// chain ends at ServerAccessGetTile, which does not recurse, so the recursion stops after
        /// at most two extra calls.
        /// </summary>
        internal static MapImage Draw(long column, long row, Int32 level, ESRI.ArcGIS.ADF.ArcGISServer.MapServerProxy proxy, ref TileAccessInfo tileInfo)
        {
            MapImage mapImage = null;
            MimeData imageData;
            string urlTile;
            byte[] imageBuffer = null;
            // Tracks whether this call created the proxy, so only a locally created proxy is
            // disposed.
            bool disposeProxy = false;

            switch (tileInfo.TileAccess)
            {
                case tileAccessMethod.JavaScriptAccessWebServicesHandler:
                case tileAccessMethod.ServerAccessWebServicesHandler:
                    // Appends query parameters with '&' when the handler URL already has a query
                    // string (for example a token), otherwise starts one with '?'. The JavaScript
                    // variant is also read on the server here when Draw is called directly.
                    urlTile = tileInfo.WebServiceHandlerUrl.Contains("?") ? string.Format("{0}&mapname={1}&level={2}&row={3}&column={4}&format={5}", tileInfo.WebServiceHandlerUrl, tileInfo.DataFrame, level, row, column, tileInfo.CacheTileFormat)
                                                                          : string.Format("{0}?mapname={1}&level={2}&row={3}&column={4}&format={5}", tileInfo.WebServiceHandlerUrl, tileInfo.DataFrame, level, row, column, tileInfo.CacheTileFormat);
                    // Any non-OK status sends the request down the GetTile path, whether it is a
                    // 401, a 404 or a missing response mapped to ServiceUnavailable.
                    if (readImage(urlTile, tileInfo.Identity, tileInfo.ImageFormat, out imageBuffer) == HttpStatusCode.OK)
                    {
                        imageData = new MimeData(imageBuffer, tileInfo.WebImageFormat);
                        mapImage = new MapImage(imageData);
                    }
                    else
                    {
                        // try again, requesting tile through ArcGIS Server directly
                        tileInfo.TileAccess = tileAccessMethod.ServerAccessGetTile;
                        // Recursion with the updated TileAccess, which now hits the GetTile case.
                        mapImage = Draw(column, row, level, proxy, ref tileInfo);
                    }
                    break;

                case tileAccessMethod.JavascriptAccessVirtualDirectory:
                    // The browser loads this tile itself, so the MapImage carries only the tile
                    // path and no image bytes are read on the server.
                    urlTile = TileHandler.GetMapTilePath(tileInfo.VirtualDirectory, column, row, level, tileInfo.ImageFormatExtension);
                    mapImage = new MapImage(urlTile, null);
                    break;

                case tileAccessMethod.ServerAccessVirtualDirectory:
                    urlTile = TileHandler.GetMapTilePath(tileInfo.VirtualDirectory, column, row, level, tileInfo.ImageFormatExtension);
                    // Server-side read of the same tile path, used when the request did not come
                    // from a page or when a secured directory is reached through an Internet
                    // resource.
                    if (readImage(urlTile, tileInfo.Identity, tileInfo.ImageFormat, out imageBuffer) == HttpStatusCode.OK)
                    {
                        imageData = new MimeData(imageBuffer, tileInfo.WebImageFormat);
                        mapImage = new MapImage(imageData);
                    }
                    else
                    {
                        // Internet resources store their service URL in Server, while local
                        // resources store the data source definition, so the prefix check decides
                        // whether the web-service handler is usable at all.
                        if (tileInfo.Server.StartsWith("http"))
                        {
                            // then try again using Web Services Tile Handler
                            tileInfo.TileAccess = tileAccessMethod.ServerAccessWebServicesHandler;
                            // Falls back to the handler first; if that also fails, the handler
                            // case moves on to GetTile, giving the chain virtual directory, then
                            // handler, then GetTile.
                            mapImage = Draw(column, row, level, proxy, ref tileInfo);
                        }
                        else
                        {
                            // then try again, requesting tile through ArcGIS Server directly
                            tileInfo.TileAccess = tileAccessMethod.ServerAccessGetTile;
                            mapImage = Draw(column, row, level, proxy, ref tileInfo);
                        }
                    }
                    break;

                // Also the default, so any unrecognised access value is treated as a direct
                // GetTile request.
                case tileAccessMethod.ServerAccessGetTile:
                default:
                    try
                    {
                        if (proxy == null)
                        {
                            // Built from the stored server, service and identity when the caller
                            // has no proxy.
                            proxy = ESRI.ArcGIS.ADF.ArcGISServer.MapServerProxy.Create(tileInfo.Server, tileInfo.Service, tileInfo.Identity);
                            disposeProxy = true;
                        }
                        // row and column are narrowed from long to int for the proxy call.
                        imageBuffer = proxy.GetMapTile(tileInfo.DataFrame, level, (int)row, (int)column, tileInfo.CacheTileFormat);
                        imageData = new MimeData(imageBuffer, tileInfo.WebImageFormat);
                        mapImage = new MapImage(imageData);
                    }
                    catch { }
                    finally
                    {
                        if (disposeProxy)
                        {
                            proxy.Dispose();
                        }
                    }
                    break;
            }

            return mapImage;
        }

        private string key
        {
            // Per-instance state key, "resourceKey:name", under which SaveState stores and
            // InitProps restores the init props.
            get { return string.Format("{0}:{1}", MapResource.key, name); }
        }

        #region IGISFunctionality Members
        /// <summary>
        /// Gets and sets the associated <see cref="System.Web.UI.WebControl"/>
        /// </summary>
        [XmlIgnore]
        public System.Web.UI.WebControls.WebControl WebControl
        {
            get { return this._webControl; }
            set { this._webControl = value; }
        }

        /// <summary>
        /// Gets and sets the Name of this <see cref="ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.TileFunctionality"/> object.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets and sets the associated <see cref="ESRI.ArcGIS.ADF.Web.DataSources.IGISResource"/> object.
        /// </summary>
        [XmlIgnore]
        public IGISResource Resource
        {
            get { return this.resource; }
            set { this.resource = value; }
        }

        /// <summary>
        /// Gets whether the <see cref="ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.TileFunctionality"/> Initialize method has been called or not.
        /// </summary>
        public bool Initialized
        {
            // Set only by Initialize and cleared by Dispose; nothing else in this class reads it.
            get { return this._initialized; }
        }

        /// <summary>
        /// This method is no longer used since the ADF 9.3 hot fix code that was needed is no longer used.
        /// </summary>
        public void LoadState()
        {

        }
        #endregion

        /// <summary>
        /// Gets the ADF Web Controls Initialization Properties corresponding to Map Control
        /// that is needed for rendering via JavaScript.
        /// </summary>
        private RequiresInitProps InitProps
        {
            get
            {
                // Resolution order is: the cached field, then a copy in data source state under
                // key, and only then a new instance, which may query the server and probe the
                // virtual directory.
                if (this.initProps == null)
                {
                    // Restore state first
                    if (this.Resource.DataSource != null && this.Resource.DataSource.State != null)
                    {
                        object o = this.Resource.DataSource.State[key];
                        if (o != null)
                        {
                            // Restore also rebuilds the client script and may refresh the token,
                            // so a restored object can differ from what was saved.
                            this.initProps = RequiresInitProps.Restore(o, this);
                        }
                    }

                    if (this.initProps == null)
                    {
                        initProps = new RequiresInitProps(this);
                    }
                }
                return this.initProps;
            }
        }

        /// <summary>
        /// Initializes the tiling functionality.  Call before drawing.
        /// </summary>
        public void Initialize()
        {
            // Only sets the flag; the tiling setup itself happens lazily the first time InitProps
            // is read.
            _initialized = true;
        }

        /// <summary>
        /// Saves the current state of the tiling functionality.  Required for optimized drawing on the client.
        /// </summary>
        public void SaveState()
        {
            // Nothing is written until InitProps has been read at least once. Uses the resource
            // field directly, so a null resource or data source makes this throw.
            if (initProps != null)
            {
                resource.DataSource.State[key] = initProps;
            }
        }

        /// <summary>
        /// Performs any tear-down cleanup
        /// </summary>
        public void Dispose()
        {
            // Clears the flag only; the init and cache props and any session entry stay in place.
            this._initialized = false;
        }

        /// <summary>
        /// Determines if this tiling functionality supports the specified operation name
        /// </summary>
        /// <param name="operation">The operation name to verify</param>
        /// <returns>True</returns>
        public bool Supports(string operation)
        {
            // Reports support for any operation name, including null or empty.
            return true;
        }

        /// <summary>
        /// Gets the Map Functionality that is needed to get the map settings and image descriptor information that is then needed to create the tile functionality
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private MapFunctionality GetMapFunctionality(string name)
        {
            MapResourceBase wmr = (resource as MapResourceBase);
            // The as-cast yields null when the functionality found is not a MapFunctionality.
            MapFunctionality mf = wmr.Functionalities.Find(name) as MapFunctionality;
            return mf;
        }

        /// <summary>
        /// Downloads an image over HTTP and re-encodes it into bytes in the given format. The
        /// returned status comes from the WebException reported by the converter: the response's
        /// status code, or ServiceUnavailable when there is no HTTP response. OK is returned
        /// whenever no exception is reported.
        /// </summary>
        private static HttpStatusCode readImage(string url, ESRI.ArcGIS.ADF.Identity identity, System.Drawing.Imaging.ImageFormat systemImageFormat,
                                                      out byte[] bytes)
        {
            bytes = null;

            WebException e;
            Bitmap bitmapTile = ESRI.ArcGIS.ADF.Converter.ToImage(url, identity, out e);
            if (bitmapTile != null)
            {
                bytes = ESRI.ArcGIS.ADF.Converter.ToByteArray(bitmapTile, systemImageFormat);
                // The bitmap is disposed once its bytes have been copied out.
                bitmapTile.Dispose();
            }
            
            if (e != null)
            {
                HttpWebResponse resp = e.Response as HttpWebResponse;
                if (resp != null)
                {
                    return resp.StatusCode;
                }
                else
                {
                    return HttpStatusCode.ServiceUnavailable;
                }
            }
            else
                return HttpStatusCode.OK;
        }

        /// <summary>
        /// Gets the tile script tag.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.ScriptTag ScriptTag
        {
            get
            {
                return this.InitProps.scriptTag;
            }
        }

        /// <summary>
        /// Resolves server cache info either from application state, when the resource is set to
        /// cache there, or from data source state. A missing or expired entry is rebuilt, and the
        /// rebuild stores itself back through RequiresInitCacheProps.Initialize.
        /// </summary>
        private RequiresInitCacheProps CacheProps
        {
            get
            {
                if (cacheProps == null)
                {
                    IApplicationStateSettings appSettings = Resource as IApplicationStateSettings;
                    if (appSettings != null && appSettings.CacheInApplicationState)
                    {
                        if (HttpContext.Current != null && HttpContext.Current.Application != null)
                        {
                            object o = keyCache != null ? HttpContext.Current.Application[keyCache] : null;
                            if (o != null)
                            {
                                cacheProps = (RequiresInitCacheProps)o;
                                // Expired application entries are dropped here, so the block below
                                // queries the server again and sets a fresh expiry time.
                                if (cacheProps.ExpiryTime < System.DateTime.Now)
                                    cacheProps = null;
                            }
                        }
                    }
                    else if (Resource != null && Resource.DataSource != null && Resource.DataSource.State != null)
                    {
                        object o = Resource.DataSource.State[keyCache];
                        if (o != null)
                        {
                            cacheProps = (RequiresInitCacheProps)o;
                        }
                    }
                    if (cacheProps == null)
                    {
                        cacheProps = new RequiresInitCacheProps();
                        cacheProps.Initialize(this, keyCache);
                    }
                }
                return cacheProps;
            }
        }

        private string keyCache
        {
            // Keyed by data source definition, service and data frame, not by instance. Every tile
            // functionality for the same map service shares one entry, and in application state
            // that sharing spans all sessions.
            get { return string.Format("{0}_{1}_{2}_TileFunctionality", Resource.DataSource.DataSourceDefinition, MapResource.Service, MapResource.DataFrame); }
        }

        [Serializable()]
        private class RequiresInitCacheProps
        {
            /// <summary>
            /// Set to an empty string when the server reports no cache directory or the call
            /// throws; initialize reads an empty value as "no virtual directory".
            /// </summary>
            public string VirtualDirectory;
            public ESRI.ArcGIS.ADF.ArcGISServer.TileImageInfo TileImageInfo;
            /// <summary>
            /// Used only on the application-state path.
            /// </summary>
            public System.DateTime ExpiryTime;
            /// <summary>
            /// Fills in only the values that are still null, so a partially filled instance keeps
            /// what it already has. It then registers itself under key in application state or in
            /// data source state.
            /// </summary>
            public void Initialize(TileFunctionality tf, string key)
            {
                if (VirtualDirectory == null)
                {
                    try
                    {
                        VirtualDirectory = tf.MapResource.MapServerProxy.GetVirtualCacheDirectory(tf.MapResource.DataFrame, -1);
                        if (VirtualDirectory == null)
                            VirtualDirectory = string.Empty;
                    }
                    catch
                    {
                        VirtualDirectory = string.Empty;
                    }
                }
                if (TileImageInfo == null)
                {
                    try
                    {
                        // A failure leaves TileImageInfo null. Callers then fall back to the map's
                        // display image format and omit the format parameter from generated URLs.
                        TileImageInfo = tf.MapResource.MapServerProxy.GetTileImageInfo(tf.MapResource.DataFrame);
                    }
                    catch
                    {

                    }
                }
                IApplicationStateSettings appSettings = tf.Resource as IApplicationStateSettings;
                if (appSettings != null && appSettings.CacheInApplicationState)
                {
                    if (HttpContext.Current != null && HttpContext.Current.Application != null)
                    {
                        // CacheTimeOut is in hours; for example a value of 2 gives an entry that
                        // CacheProps treats as expired two hours from now.
                        ExpiryTime = System.DateTime.Now.AddHours(appSettings.CacheTimeOut);
                        // Skipped when there is no HTTP context, in which case the entry is not
                        // stored and the next new TileFunctionality instance builds it again.
                        HttpContext.Current.Application[key] = this;
                    }
                }
                else
                {
                    tf.Resource.DataSource.State[key] = this;
                }
            }
        }

        /// <summary>
        /// Per-instance tiling setup: the chosen access method and its parameters, the JavaScript
        /// URL generator and its script tag. It also tracks the last map resolution and token
        /// refresh time so Restore can decide when to refresh a token.
        /// </summary>
        [Serializable()]
        private class RequiresInitProps
        {
            public string serviceUrl;
            public string urlGeneratorJSFunction;
            public string vdir;
            public ESRI.ArcGIS.ADF.ArcGISServer.TileImageInfo tileImageInfo;
            public bool vdirSecured;
            public TileAccessInfo tileAccessInfo;
            public string tileAccessInfoKey;
            public ESRI.ArcGIS.ADF.Web.ScriptTag scriptTag;
            /// <summary>
            /// Map resolution (map units per pixel) recorded when a token was applied, or NaN when
            /// there is no token.
            /// </summary>
            public double lastSavedScale;
            public DateTime lastTokenChangeTime;

            /// <summary>
            /// Parameterless constructor so the type can be created without a TileFunctionality,
            /// for example when read back from state.
            /// </summary>
            public RequiresInitProps()
                : base()
            {

            }

            /// <summary>
            /// initialize must run first because setupJavaScript reads tileAccessInfo, vdir and
            /// tileImageInfo, which initialize sets.
            /// </summary>
            public RequiresInitProps(TileFunctionality tf)
            {
                initialize(tf);
                setupJavaScript(tf);
            }

            /// <summary>
            /// Utility method to check whether tile resolutions are the same.
            /// </summary>
            /// <param name="resolution1">A resolution of a particular Tile Info Level</param>
            /// <param name="resolution2">A resolution to compare</param>
            /// <returns>True if the resolutions are equal within tolerance; otherwise false</returns>
            /// <remarks>Designed to account for floating point error along a tile information level scale list.</remarks>
            public static bool ResolutionsEqual(double resolution1, double resolution2)
            {
                // NaN never matches, so a NaN lastSavedScale or an undetermined map resolution
                // always counts as a change.
                if (double.IsNaN(resolution1) || double.IsNaN(resolution2))
                {
                    return false;
                }
                else if (resolution1 == resolution2)
                {
                    return true;
                }
                else
                {
                    // Because of floating point errors, compare resolutions by making sure difference
                    // between resolutions is less than half the scale of a single pixel using the smaller resolution (more zoomed in).
                    return Math.Abs(resolution1 * 256.0 - resolution2 * 256.0) < (Math.Min(resolution1, resolution2) * 0.5);
                }
            }
            /// <summary>
            /// Rebuilds an object taken from state. Returns null when o is not a RequiresInitProps,
            /// so the InitProps getter creates a fresh one.
            /// </summary>
            public static RequiresInitProps Restore(object o, TileFunctionality tf)
            {
                RequiresInitProps initProps = o as RequiresInitProps;
                if (initProps != null)
                {
                    initProps.setupJavaScript(tf);
                }
                // A token refresh is considered only when the map resolution has changed since the
                // last token was applied.
                if (initProps != null && !ResolutionsEqual(tf.getMapResolution(), initProps.lastSavedScale))
                {
                    // Limits refreshes to one per minute. On a first restore lastTokenChangeTime
                    // is still its default value, so this check passes.
                    if ((DateTime.Now - initProps.lastTokenChangeTime).TotalMinutes > 1 && tf.MapResource is MapResourceInternet)
                    {
                        MapResourceInternet mri = tf.Resource as MapResourceInternet;
                        if (!string.IsNullOrEmpty(mri.MapServerProxy.Token))
                        {
                            mri.MapServerProxy.RefreshToken();
                            // The new token is applied to the stored server URL, and that URL then
                            // feeds both serviceUrl and the handler URL.
                            string serverUrl = initProps.tileAccessInfo.Server;
                            ESRI.ArcGIS.ADF.ArcGISServer.TokenGenerator.ApplyToken(ref serverUrl, mri.MapServerProxy.Token);

                            initProps.tileAccessInfo.Server = serverUrl;
                            // The JavaScript virtual-directory method keeps its serviceUrl set to
                            // the directory path, so only the other methods get the tokenized URL.
                            if (initProps.tileAccessInfo.TileAccess != tileAccessMethod.JavascriptAccessVirtualDirectory)
                                initProps.serviceUrl = serverUrl.Contains("?") ? string.Format("{0}&mapname={1}", serverUrl, initProps.tileAccessInfo.DataFrame)
                                                                  : string.Format("{0}?mapname={1}", serverUrl, initProps.tileAccessInfo.DataFrame);
                            initProps.tileAccessInfo.WebServiceHandlerUrl = serverUrl;
                            // Refreshes the session copy under the same key, so requests that use
                            // that key see the new token.
                            initProps.storeTileAccessInfoInSession();
                            initProps.lastTokenChangeTime = DateTime.Now;
                            initProps.lastSavedScale = tf.getMapResolution();
                            // Tells listeners, such as a map control, that ServiceUrl changed and
                            // client-side tile URLs must be rebuilt.
                            if (tf.PropertyChanged != null)
                            {
                                tf.PropertyChanged(tf, new PropertyChangedEventArgs("ServiceUrl"));
                            }
                        }
                    }
                }
                return initProps;
            }

            /// <summary>
            /// Chooses the tile access method and fills tileAccessInfo. With no virtual directory,
            /// Internet resources use the web-service handler: from JavaScript when the request is
            /// a page and there is no identity or there is a token, otherwise from the server;
            /// local resources use GetTile. With a virtual directory, an unsecured one is used from
            /// JavaScript on page requests and from the server otherwise. A secured one goes
            /// through the server for Internet resources and GetTile for local ones.
            /// </summary>
            private void initialize(TileFunctionality tf)
            {
                // True only when a Page handles the current request; other handlers, such as web
                // services, must not get JavaScript access.
                bool isPageReq = HttpContext.Current != null && HttpContext.Current.Handler is System.Web.UI.Page;
                System.Drawing.Imaging.ImageFormat systemImageFormat;
                WebImageFormat webImageFormat;
                string imageFormatExtension;
                setImageFormatVars(tf, out webImageFormat, out systemImageFormat, out imageFormatExtension);

                tileAccessInfo = new TileAccessInfo();
                tileAccessInfo.ImageFormat = systemImageFormat;
                tileAccessInfo.ImageFormatExtension = imageFormatExtension;
                tileAccessInfo.CacheTileFormat = tileImageInfo == null ? string.Empty : tileImageInfo.CacheTileFormat;
                tileAccessInfo.WebImageFormat = webImageFormat;

                // Reading CacheProps may query the server for the virtual directory and tile image
                // info on first use.
                this.vdir = tf.CacheProps.VirtualDirectory;

                tileAccessMethod tileAccess = tileAccessMethod.ServerAccessGetTile;
                if (string.IsNullOrEmpty(this.vdir))
                {
                    if (tf.Resource is MapResourceInternet)
                    {
                        if (isPageReq)
                        {
                            // With no identity the browser can reach the service anonymously, and
                            // with a token the token travels in the URL. When there is an identity
                            // and no token, the credentials stay on the server, so tiles are read
                            // server-side.
                            if (string.IsNullOrEmpty(tf.MapResource.DataSource.Identity) || !string.IsNullOrEmpty(((MapResourceInternet)tf.Resource).MapServerProxy.Token))
                            {
                                tileAccess = tileAccessMethod.JavaScriptAccessWebServicesHandler;
                            }
                            else
                            {
                                tileAccess = tileAccessMethod.ServerAccessWebServicesHandler;
                            }
                        }
                        else
                        {
                            tileAccess = tileAccessMethod.ServerAccessWebServicesHandler;
                        }
                    }
                    else
                    {
                        tileAccess = tileAccessMethod.ServerAccessGetTile;
                    }
                }
                else
                {
                    // Sets vdirSecured by probing the directory over HTTP, so it costs one web
                    // request whenever a virtual directory exists.
                    checkIfVdirIsSecured();
                    if (!this.vdirSecured)
                    {
                        if (isPageReq)
                        {
                            tileAccess = tileAccessMethod.JavascriptAccessVirtualDirectory;
                        }
                        else
                        {
                            tileAccess = tileAccessMethod.ServerAccessVirtualDirectory;
                        }
                    }
                    else
                    {
                        // The virtual directory has been detected to be secured.
                        // Even if we would have loaded MapControl via embedded webjs we can't
                        // go thru JavaScript/HTTP to access the tiles so we need to go thru
                        // the ArcGIS Server proxy.
                        if (tf.Resource is MapResourceInternet)
                        {
                            tileAccess = tileAccessMethod.ServerAccessVirtualDirectory;
                        }
                        else
                        {
                            tileAccess = tileAccessMethod.ServerAccessGetTile;
                        }
                    }
                }

                tileAccessInfo.DataFrame = tf.MapResource.DataFrame;
                tileAccessInfo.Identity = tf.MapResource.MapServerProxy.Identity;
                if (tf.MapResource is MapResourceInternet)
                {
                    MapResourceInternet mri = tf.MapResource as MapResourceInternet;
                    string server = mri.Url;
                    if (!string.IsNullOrEmpty(mri.MapServerProxy.Token))
                    {
                        // The token is embedded in the server URL, and the current resolution is
                        // recorded so Restore can later detect a map scale change.
                        ESRI.ArcGIS.ADF.ArcGISServer.TokenGenerator.ApplyToken(ref server, mri.MapServerProxy.Token);
                        this.lastSavedScale = tf.getMapResolution();
                    }
                    else
                    {
                        this.lastSavedScale = double.NaN;
                    }
                    tileAccessInfo.Server = server;
                    tileAccessInfo.WebServiceHandlerUrl = server;
                }
                else
                {
                    // Local resources keep the data source definition in Server and have no
                    // handler URL, so Draw's http prefix check sends their failed directory reads
                    // straight to GetTile.
                    tileAccessInfo.Server = tf.MapResource.DataSource.DataSourceDefinition;
                    tileAccessInfo.WebServiceHandlerUrl = null;
                }
                tileAccessInfo.Service = tf.MapResource.Service;
                tileAccessInfo.TileAccess = tileAccess;
                tileAccessInfo.VirtualDirectory = vdir;
                // Publishes tileAccessInfo in session under a generated key, which the server-side
                // URL generator script passes as its tile parameter.
                this.storeTileAccessInfoInSession();
            }

            private void storeTileAccessInfoInSession()
            {
                if (string.IsNullOrEmpty(this.tileAccessInfoKey))
                {
                    // Generated once as a 32-character hex GUID and then kept, so later calls from
                    // Restore overwrite the same session entry.
                    this.tileAccessInfoKey = Guid.NewGuid().ToString("N");
                }
                System.Web.SessionState.HttpSessionState sessionState = null;
                try
                {
                    HttpContext context = HttpContext.Current;
                    if (context != null)
                    {
                        sessionState = context.Session;
                    }
                }
                catch { }
                if (sessionState != null)
                {
                    sessionState[this.tileAccessInfoKey] = this.tileAccessInfo;
                }
            }

            /// <summary>
            /// Sets serviceUrl, the generator function name and its script for page requests; other
            /// requests leave these fields as they are. Called on construction and again on every
            /// Restore.
            /// </summary>
            private void setupJavaScript(TileFunctionality tf)
            {
                bool isPageReq = HttpContext.Current != null && HttpContext.Current.Handler is System.Web.UI.Page;

                //Scripts must only be created for request to a page; not for Web Services access through ADF's handlers            
                if (isPageReq)
                {
                    if (tileAccessInfo.TileAccess == tileAccessMethod.JavascriptAccessVirtualDirectory)
                    {
                        this.serviceUrl = vdir;

                        // The image extension is part of the function name, so services with
                        // different tile formats on one page get separate generators.
                        this.urlGeneratorJSFunction = string.Format("arcgisVirtualDirectoryTileUrlGenerator_{0}", tileAccessInfo.ImageFormatExtension);

                        StringBuilder sb = new StringBuilder();
                        // Emits a recursive JavaScript pad that adds one padding character per
                        // call until the string reaches totalLength; a string already that long
                        // comes back unchanged.
                        sb.Append("function pad(toPad, padding, totalLength, padLeft){");
                        sb.Append("if (toPad.length < totalLength){");
                        sb.Append("if (padLeft) toPad = padding + toPad;");
                        sb.Append("else toPad = toPad + padding;}");
                        sb.Append("if (toPad.length >= totalLength) return toPad;");
                        sb.Append("return pad(toPad, padding, totalLength, padLeft);}");
                        sb.AppendFormat("function {0}(level, column, row, vdir)", this.urlGeneratorJSFunction);
                        // Builds cache paths such as level 5, row 10, column 255 with extension
                        // png as vdir/L05/R0000000a/C000000ff.png: level in decimal padded to 2
                        // digits, and row and column in hex padded to 8.
                        sb.Append("{var sLevel = 'L' + pad(level.toString(), '0', 2, true);");
                        sb.Append("var sRow = 'R' + pad(row.toString(16), '0', 8, true);");
                        sb.AppendFormat("var sColumn = 'C' + pad(column.toString(16), '0', 8, true) + '.{0}';", tileAccessInfo.ImageFormatExtension);
                        sb.Append("return vdir + '/' + sLevel + '/' + sRow + '/' + sColumn;}");

                        this.scriptTag = new ScriptTag(urlGeneratorJSFunction, "javascript", null, sb.ToString(), null, null, null);
                    }
                    else if (tileAccessInfo.TileAccess == tileAccessMethod.JavaScriptAccessWebServicesHandler)
                    {
                        // Same '?' or '&' rule as Draw, giving the browser a base URL to which the
                        // generator appends level, column, row and format.
                        this.serviceUrl = tileAccessInfo.WebServiceHandlerUrl.Contains("?") ? string.Format("{0}&mapname={1}", tileAccessInfo.WebServiceHandlerUrl, tileAccessInfo.DataFrame)
                                                                                : string.Format("{0}?mapname={1}", tileAccessInfo.WebServiceHandlerUrl, tileAccessInfo.DataFrame);
                        this.urlGeneratorJSFunction = string.Format("arcgisInternetTileUrlGenerator_{0}", tileAccessInfo.ImageFormatExtension);

                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("function {0}(level, column, row, tileServerUrl)", this.urlGeneratorJSFunction);
                        sb.Append("{ ");
                        sb.Append("return tileServerUrl + '&level=' + level + '&column=' + column + '&row=' + row");
                        if (tileImageInfo != null)
                        {
                            // Adds the format parameter only when tile image info was obtained
                            // from the server.
                            sb.AppendFormat(" + '&format={0}'", tileImageInfo.CacheTileFormat);
                        }
                        sb.Append(";}");

                        this.scriptTag = new ScriptTag(urlGeneratorJSFunction, "javascript", null, sb.ToString(), null, null, null);
                    }
                    else
                    {
                        // Named after the session key rather than the extension, so each instance
                        // gets its own function for the server-side handler.
                        this.urlGeneratorJSFunction = string.Format("arcgisInternetTileUrlGenerator_{0}", this.tileAccessInfoKey);

                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("function {0}(level, column, row, tileServerUrl)", this.urlGeneratorJSFunction);
                        sb.Append("{ ");
                        // The doubled braces emit a single closing brace. The generated URL points
                        // at the tile handler with this instance's session key, followed by level,
                        // column and row.
                        sb.AppendFormat("return '{0}?tile={1}&level=' + level + '&column=' + column + '&row=' + row;}}", TileHandler.GetTileHandlerUrl(), this.tileAccessInfoKey);

                        this.scriptTag = new ScriptTag(urlGeneratorJSFunction, "javascript", null, sb.ToString(), null, null, null);
                    }
                }
            }

            /// <summary>
            /// Picks the tile image format from the server's cache tile format, or from the map's
            /// display image format when there is no tile image info, then derives the
            /// System.Drawing format and file extension from it.
            /// </summary>
            private void setImageFormatVars(TileFunctionality tf, out WebImageFormat webImageFormat, out System.Drawing.Imaging.ImageFormat systemImageFormat, out string imageFormatExtension)
            {
                // Stays PNG8 for any cache tile format string that the switch below does not list.
                webImageFormat = WebImageFormat.PNG8;
                this.tileImageInfo = tf.CacheProps.TileImageInfo;
                if (tileImageInfo != null)
                {
                    switch (tileImageInfo.CacheTileFormat)
                    {
                        case "PNG8":
                            webImageFormat = WebImageFormat.PNG8;
                            break;

                        case "PNG24":
                            webImageFormat = WebImageFormat.PNG24;
                            break;

                        case "PNG32":
                            webImageFormat = WebImageFormat.PNG32;
                            break;

                        case "JPEG":
                            webImageFormat = WebImageFormat.JPG;
                            break;
                    }
                }
                else
                {
                    webImageFormat = Converter.ToWebImageFormat(tf.MapResource.DisplaySettings.ImageDescriptor.ImageFormat);
                }

                systemImageFormat = Converter.ToMicrosoftImageFormat(webImageFormat);
                imageFormatExtension = Converter.ExtensionFromWebImageFormat(webImageFormat);
            }

            /// <summary>
            /// Probes the conf.xml file in the parent of the virtual directory. OK or no HTTP
            /// response counts as unsecured, and 401 counts as secured. Any other status leaves
            /// vdirSecured at its current value, which is false on a freshly built instance.
            /// </summary>
            private void checkIfVdirIsSecured()
            {
                int i = vdir.LastIndexOf('/');
                // Drops the last path segment; for example "a/b/c" becomes "a/b", and the probe
                // goes to "a/b/conf.xml".
                string folder = vdir.Substring(0, i);
                folder = folder + @"/conf.xml";

                HttpStatusCode status = HttpStatusCode.OK;
                WebClient webClient = new WebClient();

                Stream responseStream = null;
                try
                {
                    // Only whether the open succeeds matters; the response body is never read.
                    responseStream = webClient.OpenRead(folder);
                }
                catch (WebException e)
                {
                    HttpWebResponse resp = e.Response as HttpWebResponse;
                    if (resp != null)
                    {
                        status = resp.StatusCode;
                    }
                    else
                    {
                        status = HttpStatusCode.ServiceUnavailable;
                    }
                }
                finally
                {
                    if (responseStream != null)
                    {
                        // Closes the stream opened on success so the connection is released.
                        responseStream.Close();
                    }
                }

                if (status == HttpStatusCode.OK)
                {
                    this.vdirSecured = false;
                }
                else if (status == HttpStatusCode.Unauthorized)
                {
                    this.vdirSecured = true;
                }
                else if (status == HttpStatusCode.ServiceUnavailable)
                {
                    this.vdirSecured = false;
                }
            }
        }

        /// <summary>
        /// This method returns the resolution of the map based on its current extent and width in pixels. If it couldn't be
        /// determined then a NaN value is returned.
        /// </summary>
        /// <returns>The current resolution for the map control or double.NaN if it couldn't be determined.</returns>
        private double getMapResolution()
        {
            try
            {
                if (this.WebControl is ESRI.ArcGIS.ADF.Web.UI.WebControls.Map)
                {
                    ESRI.ArcGIS.ADF.Web.UI.WebControls.Map map = this.WebControl as ESRI.ArcGIS.ADF.Web.UI.WebControls.Map;
                    // Requires a Map control with a positive pixel width and extent width; for
                    // example an extent 1000 units wide over 500 pixels gives 2 units per pixel.
                    if (map.Extent != null && map.Width.Value > 0 && map.Extent.Width > 0)
                    {
                        return map.Extent.Width / map.Width.Value;
                    }
                }
            }
            catch
            {
            }
            return double.NaN;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised in this class only from RequiresInitProps.Restore, after a token refresh changes
        /// ServiceUrl.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

}
