using System;
using System.Web;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// Represents an internet GIS resource (ArcGIS Server Map Service)
    /// </summary>
    [Serializable()]
    public class MapResourceInternet : MapResourceBase, IApplicationStateSettings
    {
        /// <summary>
        /// The proxy is not serialized and is recreated on demand after state is restored.
        /// </summary>
        [NonSerialized()]
        private MapServerProxy _mapServerProxy = null;
        private MapServerInfo mapServerInfo = null;
        private RequiresInitCachedProps cachedProps = null;
        private RequiresNoInitProps nonInitProps = null;

        /// <summary>
        /// Initializes a new instance of the MapResourceInternet class
        /// </summary>
        public MapResourceInternet() { }

        /// <summary>
        /// Initializes a new instance of the MapResourceInternet class
        /// </summary>
        /// <param name="name">A user-friendly name that identifies the resource</param>
        /// <param name="service">A GISDataSourceInternet object that references the service</param>
        public MapResourceInternet(string name, GISDataSourceInternet service)
        {
            this.Name = name;
            this.DataSource = service;
        }

        /// <summary>
        /// Gets the url to the map service for the resource
        /// </summary>
        public string Url
        {
            get
            {
                // Built from the data source definition and the service name parsed from the
                // resource definition.
                return GISDataSourceInternet.GetResourceUrl(DataSource.DataSourceDefinition, Service, "MapServer");
            }
        }

        /// <summary>
        /// Get the list of data frames used to create the map server
        /// </summary>
        /// <param name="resourceUrl"></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public static string[] GetDataFrames(string resourceUrl, string identity)
        {
            string resourceDefinition;
            string service;
            string layerSourceID;
            GISDataSourceInternet.FromResourceUrl(resourceUrl, out resourceDefinition, out service, out layerSourceID);

            Identity identityObj = null;
            if (!string.IsNullOrEmpty(identity))
                identityObj = Identity.FromString(identity);

            // This proxy is never disposed; failures are swallowed and give null or a partly
            // filled array.
            MapServerProxy proxy = MapServerProxy.Create(resourceDefinition, service, identityObj);
            string[] dataFrames = null;
            try
            {
                int nDataFrames = proxy.GetMapCount();
                dataFrames = new string[nDataFrames];
                for (int i = 0; i < nDataFrames; ++i)
                    dataFrames[i] = proxy.GetMapName(i);

                return dataFrames;
            }
            catch (Exception)
            {
            }
            return dataFrames;
        }

        /// <summary>
        /// Get the list of datframes used to create the map server
        /// </summary>
        /// <param name="resourceUrl"></param>
        /// <returns></returns>
        public static string[] GetDataFrames(string resourceUrl)
        {
            return GetDataFrames(resourceUrl, null);
        }

        /// <summary>
        /// Gets the Map Server Proxy service associated with the map service the resource references
        /// </summary>
        public override MapServerProxy MapServerProxy
        {
            get
            {
                if (_mapServerProxy == null)
                {
                    // Created once per instance with the data source identity and the namespace
                    // substitute of the data source.
                    _mapServerProxy = MapServerProxy.Create(DataSource.DataSourceDefinition, Service, Identity.FromString(DataSource.Identity), null, ((GISDataSourceBase)DataSource).XmlNamespaceSubstitute);
                }
                return _mapServerProxy;
            }
        }

       /// <summary>
       /// Verifies that the map server resource is valid and  that the resource definition is correct.  
       /// This is done to preserve the integrity of the map server and connection session. 
       /// </summary>
        public override void Validate()
        {
            // With FirstTime, only the first call in a session contacts the server; later calls
            // rely on validEarlier and throw if that first check never succeeded.
            if (ValidationInterval == ValidationInterval.Never)
            {
                return;
            }
            if (ValidationInterval == ValidationInterval.Always ||
                ((ValidationInterval == ValidationInterval.OncePerSession) && firstValidationForTheSession))
            {
                // The timeout is lowered only for the check and restored even if GetMapCount
                // throws; then validEarlier stays unchanged.
                int to = MapServerProxy.Timeout;
                MapServerProxy.Timeout = ValidationTimeout;
                try
                {
                    MapServerProxy.GetMapCount();
                }
                finally
                {
                    MapServerProxy.Timeout = to;
                }
                validEarlier = true;
                firstValidationForTheSession = false;
            }
            else
            {
                if (validEarlier == false)
                {
                    throw new Exception(ResourceUtility.GetResourceString("GeoprocessingResourceExceptionServiceWasNotValidEarlierInSession"));
                }
            }
        }

        /// <summary>
        /// Dispose unmanaged resources
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (_mapServerProxy != null)
            {
                _mapServerProxy.Dispose();
                _mapServerProxy = null;
            }
        }

        /// <summary>
        /// Gets a value indicating if a resource supports functionality by type.
        /// </summary>
        /// <param name="functionalityType"></param>
        /// <returns></returns>
        public override bool SupportsFunctionality(Type functionalityType)
        {
            if (functionalityType == typeof(IScaleBarFunctionality))
            {
                return true;
            }
            else
            {
                return base.SupportsFunctionality(functionalityType);
            }
        }
        /// <summary>
        /// Create a supported functionality instance associated with this resource by its name and type.
        /// </summary>
        /// <param name="functionalityType"></param>
        /// <param name="functionalityName"></param>
        /// <returns></returns>
        public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
        {
            if (functionalityType == typeof(IScaleBarFunctionality))
            {
                return new ScaleBarFunctionalityInternet(functionalityName, this);
            }
            else
            {
                return base.CreateFunctionality(functionalityType, functionalityName);
            }
        }
        #region Properties
        //
        // This is to use when accessing server info
        //
        /// <summary>
        /// Get the MapServerInfo for the resource associated with the service.
        /// </summary>
        public override MapServerInfo MapServerInfo
        {
            get
            {
                if (this.mapServerInfo == null)
                {
                    // Application cached info is shared by all users, so each instance works on a
                    // binary clone and keeps its own map description, applying any saved
                    // description to that clone.
                    if (this.CacheInApplicationState)
                    {
                        this.mapServerInfo = (MapServerInfo)Converter.BinaryClone(CachedProps.MapServerInfo);
                        if (this.mapServerInfo != null)
                        {
                            if (NonInitProps.MapDescription != null)
                            {
                                this.mapServerInfo.DefaultMapDescription = NonInitProps.MapDescription;
                            }
                            else
                            {
                                NonInitProps.MapDescription = this.mapServerInfo.DefaultMapDescription;
                            }
                        }
                    }
                    else
                    {
                        // Session cached info is per user, so the cached object itself is used.
                        this.mapServerInfo = CachedProps.MapServerInfo;
                        if (this.mapServerInfo != null)
                        {
                            NonInitProps.MapDescription = this.mapServerInfo.DefaultMapDescription;
                        }
                    }
                }
                return mapServerInfo;
            }
        }

        //
        // This is to use when accessing readonly server info
        //
        /// <summary>
        /// This property is for internal use only
        /// </summary>
        public override MapServerInfo MapServerInfoReadOnly
        {
            get
            {
                if (this.mapServerInfo != null)
                {
                    return this.mapServerInfo;
                }
                // When cached in application state the shared instance is returned without
                // cloning; callers must not modify it.
                if (CacheInApplicationState)
                {
                    return CachedProps.MapServerInfo;
                }
                return this.MapServerInfo;
            }
        }

        /// <summary>
        /// This property is for internal use only
        /// </summary>
        public override MapDescription MapDescription
        {
            get
            {
                if (NonInitProps.MapDescription == null && MapServerInfoReadOnly != null)
                {
                    if (CacheInApplicationState)
                    {
                        // The description is cloned so that changes never reach the shared
                        // application cached copy.
                        NonInitProps.MapDescription = (MapDescription)Converter.BinaryClone(this.MapServerInfoReadOnly.DefaultMapDescription);
                    }
                    else
                    {
                        NonInitProps.MapDescription = MapServerInfoReadOnly.DefaultMapDescription;
                    }
                }
                return NonInitProps.MapDescription;
            }
            set
            {
                // Setting the description keeps any fetched server info and the saved state in
                // step.
                if (mapServerInfo != null)
                {
                    mapServerInfo.DefaultMapDescription = value;
                }
                NonInitProps.MapDescription = value;
            }
        }

        /// <summary>
        /// When true, the resource will be stored in the application state thereby reducing fetch-time from the server.  
        /// When false the resource object stored in Session state.
        /// </summary>
        //
        // Instructs the framework to store objects in the application context for faster retrieval when possible.
        //
        public bool CacheInApplicationState
        {
            get;
            set;
        }

        /// <summary>
        /// Set in conjunction with CacheInApplicationState to determine how long that the resource will remain cached in the application.
        /// </summary>
        public int CacheTimeOut { get; set; }

        /// <summary>
        /// This property is for internal use only
        /// </summary>
        public override ESRI.ArcGIS.ADF.ArcGISServer.TileCacheInfo TileCacheInfoFromServer
        {
            get
            {
                return CachedProps.TileCacheInfoFromServer;
            }

        }
        // 
        // session cached properties, to avoid round trips
        //
        private RequiresInitCachedProps CachedProps
        {
            get
            {
                if (cachedProps == null)
                {
                    if (CacheInApplicationState)
                    {
                        if (HttpContext.Current != null &&
                            HttpContext.Current.Application != null)
                        {
                            // Entries past their expiry time are ignored and rebuilt from the
                            // server.
                            Object o = keyCache != null ? HttpContext.Current.Application[keyCache] : null;
                            if (o != null)
                            {
                                cachedProps = (RequiresInitCachedProps)o;
                                if (cachedProps.ExpiryTime < DateTime.Now)
                                {
                                    cachedProps = null;
                                }
                            }
                        }
                    }
                    else if (this.DataSource != null && this.DataSource.State != null)
                    {
                        Object o = this.DataSource.State[this.keyCache];
                        if (o != null)
                            cachedProps = (RequiresInitCachedProps)o;
                    }
                    if (cachedProps == null)
                    {
                        cachedProps = new RequiresInitCachedProps();
                        // Initialize stores the new holder under the same key, in application or
                        // session state.
                        cachedProps.Initialize(this, this.keyCache);
                    }
                }
                return cachedProps;
            }
        }

        private string keyCache
        {
            get
            {
                if (this.DataSource == null) return null;
                // The key includes the data source, service and frame, so resources on the same
                // service and frame share one application entry.
                return string.Format("{0}_{1}_{2}_MapResourceInternet", this.DataSource.DataSourceDefinition, this.Service, this.DataFrame);
            }
        }

        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (nonInitProps == null)
                {
                    if (this.DataSource != null && this.DataSource.State != null)
                    {
                        // Unlike the base class, this holder is stored as an object, not a
                        // hashtable.
                        Object o = this.DataSource.State[this.keyNonInit];
                        if (o != null)
                            nonInitProps = o as RequiresNoInitProps;
                    }
                    if (nonInitProps == null)
                    {
                        nonInitProps = new RequiresNoInitProps();
                    }
                }
                return nonInitProps;
            }
        }

        /// <summary>
        /// Saves the state of the resource
        /// </summary>
        public override void SaveState()
        {
            base.SaveState();
            if (this.DataSource == null || this.DataSource.State == null)
                return;

            if (this.nonInitProps != null)
                this.DataSource.State[this.keyNonInit] = nonInitProps;
        }

        private string keyNonInit
        {
            get
            {
                return this.key + "MapResourceInternetNonInit";
            }
        }
        #endregion

        #region Nested Classes
        [Serializable()]
        private class RequiresInitCachedProps
        {
            public MapServerInfo MapServerInfo;
            public ESRI.ArcGIS.ADF.ArcGISServer.TileCacheInfo TileCacheInfoFromServer;
            public DateTime ExpiryTime;
            public void Initialize(MapResourceInternet mr, string key)
            {
                if (mr.DataSource == null || mr.ResourceDefinition == null ||
                    mr.ResourceDefinition.Length < 1)
                {
                    return;
                }
                
                // Setup Resource ADFInfo
                if (this.MapServerInfo == null)
                    this.MapServerInfo = mr.MapServerProxy.GetServerInfo(mr.DataFrame);
                if (this.TileCacheInfoFromServer == null)
                {
                    try
                    {
                        // A cache description that is not fused leaves the tile info null. If the
                        // call fails, the fused cache is checked directly.
                        CacheDescriptionInfo cdi = mr.MapServerProxy.GetCacheDescriptionInfo(mr.DataFrame);
                        if (cdi != null && cdi.ServiceType == esriCachedMapServiceType.esriSingleFusedMapCache)
                        {
                            this.TileCacheInfoFromServer = cdi.TileCacheInfo;
                        }
                    }
                    catch
                    {
                        if (mr.MapServerProxy.HasSingleFusedMapCache(mr.DataFrame))
                        {
                            this.TileCacheInfoFromServer = mr.MapServerProxy.GetTileCacheInfo(mr.DataFrame);
                        }
                    }
                }
                if (mr.CacheInApplicationState)
                {
                    if (HttpContext.Current != null &&
                            HttpContext.Current.Application != null)
                    {
                        // CacheTimeOut counts hours; e.g. 2 expires the entry two hours after it
                        // is stored.
                        this.ExpiryTime = DateTime.Now.AddHours(mr.CacheTimeOut);
                        HttpContext.Current.Application[key] = this;
                    }
                }
                else
                {
                    mr.DataSource.State[key] = this;
                }
            }
        }
        [Serializable()]
        private class RequiresNoInitProps
        {
            public MapDescription MapDescription { get; set; }
        }
        #endregion

    }
}
