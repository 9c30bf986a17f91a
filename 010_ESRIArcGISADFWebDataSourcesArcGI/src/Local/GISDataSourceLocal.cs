using System;
using System.Collections;

using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// Represents a local (DCOM) GIS server data source. The definition is the host name of the
    /// GIS server; resources work on server objects in server contexts created over the connection.
    /// </summary>
    [Serializable]
    public class GISDataSourceLocal : GISDataSourceBase
    {
        [NonSerialized]
        private AGSServerConnection serverConnection = null;

        public override string DataSourceType
        {
            get { return "ArcGIS Server Local"; }
        }

        //Constructors
        public GISDataSourceLocal() : this(String.Empty, String.Empty, String.Empty) { }
        public GISDataSourceLocal(string name, string dataSourceDefinition) : this(name, String.Empty, dataSourceDefinition) { }
        public GISDataSourceLocal(string name, string identity, string dataSourceDefinition) : base(name, identity, dataSourceDefinition) { }

        /// <summary>
        /// Gets the host name of the GIS server
        /// </summary>
        public string Host
        {
            get { return this.DataSourceDefinition; }
        }

        /// <summary>
        /// A map resource becomes a MapResourceLocal; every other request goes to DataSourceManager,
        /// keyed by this DataSourceType and the resource type name.
        /// </summary>
        public override IGISResource CreateResource(ResourceInfo resourceInfo, string name)
        {
            if (resourceInfo.Type == ResourceType.Map)
            {
                IMapResource mapResource = new MapResourceLocal(name, this);
                mapResource.ResourceDefinition = resourceInfo.ResourceDefinition;
                return mapResource;
            }
            return DataSourceManager.GetInstance(null, null).CreateResourceInstance(name, resourceInfo.ResourceDefinition, this.DataSourceType, resourceInfo.Type.ToString());
        }

        /// <summary>
        /// Gets the connection to the GIS server, connecting on first use with the data source identity
        /// </summary>
        public AGSServerConnection ServerConnection
        {
            get
            {
                if (serverConnection == null)
                {
                    Identity identity = String.IsNullOrEmpty(this.Identity) ? null : ESRI.ArcGIS.ADF.Identity.FromString(this.Identity);
                    serverConnection = new AGSServerConnection(this.DataSourceDefinition, identity);
                    serverConnection.Connect();
                }
                return serverConnection;
            }
        }

        /// <summary>
        /// Creates a server context for the named server object of the given type
        /// (e.g. "MapServer") and tells whether that server object is pooled.
        /// </summary>
        public ServerContextInfo CreateServerContext(string serverObjectName, string serverObjectType)
        {
            AGSServerConnection connection = this.ServerConnection;
            IServerContext context = connection.ServerObjectManager.CreateServerContext(serverObjectName, serverObjectType);
            return new ServerContextInfo(context, connection.IsServerObjectPooled(serverObjectName, serverObjectType));
        }

        /// <summary>
        /// Initializes the data source by connecting to the GIS server
        /// </summary>
        public override void Initialize()
        {
            if (this.Initialized)
                return;
            AGSServerConnection connection = this.ServerConnection;
            base.Initialize();
        }

        /// <summary>
        /// Releases the connection
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (serverConnection != null)
            {
                serverConnection.Dispose();
                serverConnection = null;
            }
        }
    }
}
