using System;

using ESRI.ArcGIS.ADF.ArcGISServer;
using IMapServer = ESRI.ArcGIS.Carto.IMapServer;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// Represents a local (DCOM) GIS resource: a map server object in a server context on the GIS
    /// server named by a GISDataSourceLocal. SOAP calls go to the server object through a DCOM proxy;
    /// the server object itself (MapServer) serves the fine-grained object model.
    /// </summary>
    [Serializable()]
    public class MapResourceLocal : MapResourceBase
    {
        [NonSerialized()]
        private ServerContextInfo serverContextInfo = null;
        [NonSerialized()]
        private MapServerDcomProxy _mapServerProxy = null;
        [NonSerialized()]
        private MapServerInfo mapServerInfo = null;
        [NonSerialized()]
        private ESRI.ArcGIS.ADF.ArcGISServer.TileCacheInfo tileCacheInfo = null;
        [NonSerialized()]
        private bool checkedTileCacheInfo = false;

        /// <summary>
        /// Initializes a new instance of the MapResourceLocal class
        /// </summary>
        public MapResourceLocal() { }

        /// <summary>
        /// Initializes a new instance of the MapResourceLocal class
        /// </summary>
        /// <param name="name">A user-friendly name that identifies the resource</param>
        /// <param name="dataSource">A GISDataSourceLocal object for the GIS server</param>
        public MapResourceLocal(string name, GISDataSourceLocal dataSource)
        {
            this.Name = name;
            this.DataSource = dataSource;
        }

        /// <summary>
        /// Gets the server context of the map server object, created on the data source's
        /// connection on first use.
        /// </summary>
        public ServerContextInfo ServerContextInfo
        {
            get
            {
                if (serverContextInfo == null)
                {
                    GISDataSourceLocal dataSource = this.DataSource as GISDataSourceLocal;
                    if (dataSource == null)
                        return null;
                    serverContextInfo = dataSource.CreateServerContext(this.Service, "MapServer");
                }
                return serverContextInfo;
            }
        }

        /// <summary>
        /// Gets the map server object of the resource's server context
        /// </summary>
        public IMapServer MapServer
        {
            get
            {
                ServerContextInfo info = this.ServerContextInfo;
                if (info == null || info.ServerContext == null)
                    return null;
                return info.ServerContext.ServerObject as IMapServer;
            }
        }

        /// <summary>
        /// Gets the proxy that sends map service calls to the server object over DCOM
        /// </summary>
        public override MapServerProxy MapServerProxy
        {
            get
            {
                if (_mapServerProxy == null)
                {
                    ServerContextInfo info = this.ServerContextInfo;
                    if (info == null || info.ServerContext == null)
                        return null;
                    // The context belongs to the resource, so the proxy does not release it.
                    _mapServerProxy = new MapServerDcomProxy(info.ServerContext, false);
                }
                return _mapServerProxy;
            }
        }

        /// <summary>
        /// Get the MapServerInfo of the resource's data frame from the server object
        /// </summary>
        public override MapServerInfo MapServerInfo
        {
            get
            {
                if (mapServerInfo == null && this.MapServerProxy != null)
                {
                    mapServerInfo = this.MapServerProxy.GetServerInfo(this.DataFrame);
                }
                return mapServerInfo;
            }
        }

        /// <summary>
        /// This property is for internal use only
        /// </summary>
        public override MapServerInfo MapServerInfoReadOnly
        {
            get { return this.MapServerInfo; }
        }

        /// <summary>
        /// This property is for internal use only
        /// </summary>
        public override ESRI.ArcGIS.ADF.ArcGISServer.TileCacheInfo TileCacheInfoFromServer
        {
            get
            {
                if (!checkedTileCacheInfo && this.MapServerProxy != null)
                {
                    checkedTileCacheInfo = true;
                    if (this.MapServerProxy.HasSingleFusedMapCache(this.DataFrame))
                        tileCacheInfo = this.MapServerProxy.GetTileCacheInfo(this.DataFrame);
                }
                return tileCacheInfo;
            }
        }

        /// <summary>
        /// Initializes the resource: the server context is created here, so a server that cannot
        /// be reached fails at initialization.
        /// </summary>
        public override void Initialize()
        {
            if (this.ServerContextInfo == null || this.ServerContextInfo.ServerContext == null)
                throw new InvalidOperationException("The resource has no local GIS server data source.");
            base.Initialize();
        }

        /// <summary>
        /// Dispose unmanaged resources: the proxy and the server context are released
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (_mapServerProxy != null)
            {
                _mapServerProxy.Dispose();
                _mapServerProxy = null;
            }
            if (serverContextInfo != null)
            {
                serverContextInfo.ReleaseContext();
                serverContextInfo = null;
            }
            mapServerInfo = null;
            tileCacheInfo = null;
            checkedTileCacheInfo = false;
        }
    }
}
