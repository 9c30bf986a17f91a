namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
    using System;
    using System.Web;
    using System.Collections;
    using System.Web.UI;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ESRI.ArcGIS.ADF.Web;

    /// <summary>
    ///  A data source for Graphics resources.
    /// </summary>
    [Serializable]
    public class GISDataSource : IGISDataSource, IXmlSerializable
    {
        /// <summary>
        /// The name of this data source.
        /// </summary>
        private string name = String.Empty;
        /// <summary>
        /// The data source definition.
        /// </summary>
        private string dataSourceDefinition = "InMemory";
        /// <summary>
        /// The identity of this data source.
        /// </summary>
        private string identity = String.Empty;
        /// <summary>
        /// The state that the controls can use.
        /// </summary>
        [NonSerialized, XmlIgnore]
        private Hashtable m_state = null;
        /// <summary>
        /// The page
        /// </summary>
        [NonSerialized, XmlIgnore]
        private Page page = null;

        /// <summary>
        /// Whether this data source is initialized.
        /// </summary>
        private bool _initialized = false;

        /// <summary>
        /// GISResources contained within this data source.
        /// </summary>
        private GISResourceCollection resources = new GISResourceCollection();

        /// <summary>
        /// default constructor.
        /// </summary>
        public GISDataSource()
        {
        }

        /// <summary>
        /// constructs a <see cref="GISDataSource"/> with a name.
        /// </summary>
        /// <param name="name"> The name of this data source. </param>
        /// <param name="serviceDefinition"> Service connection definition. </param>
        public GISDataSource(string name, string serviceDefinition) : this(name, string.Empty, serviceDefinition)
        {
        }

        /// <summary>
        /// Every data source built through this constructor, including through the two-argument
        /// one, starts with one MapResource named "test". The parameterless constructor adds none.
        /// </summary>
        public GISDataSource(string name, string identity, string dataSourceDefinition)
        {
            this.name = name;
            this.identity = identity;
            this.dataSourceDefinition = dataSourceDefinition;
            this.Resources.Add(new MapResource("test", this));
        }

        #region IGISDataSource Members
        /// <summary>
        /// Gets or sets the name of this data source. 
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string DataSourceDefinition
        {
            get { return dataSourceDefinition; }
            // The value is ignored. The definition changes only through a constructor or ReadXml.
            set { }
        }

        /// <summary>
        /// Gets or sets the identity of this data source.
        /// </summary>
        public string Identity
        {
            get
            {
                return identity;
            }
            set
            {
                identity = value;
            }
        }

        /// <summary>
        /// Gets or sets the page
        /// </summary>
        [XmlIgnore]
        public Page Page
        {
            get { return page; }
            set { page = value; }
        }

        /// <summary>
        /// Gets the GIS resources within this data source.
        /// </summary> 
        [XmlIgnore]
        public GISResourceCollection Resources
        {
            get
            {
                return resources;
            }
            set
            {
                resources = value;
            }
        }

        /// <summary>
        /// Gets whether this has been initialized. 
        /// </summary>
        public bool Initialized
        {
            get { return _initialized; }
        }

        /// <summary>
        /// Loads connection state from the hashtable.
        /// </summary>
        /// <param name="state"></param>
        public void LoadState(Hashtable state)
        {
            // Keeps a reference to the caller's table rather than a copy. SaveState writes into
            // this same table, and functionalities read and write their own entries through State.
            m_state = state;
        }

        /// <summary>
        /// Initializes the connection. 
        /// </summary>
        public void Initialize()
        {
            _initialized = true;
        }

        /// <summary>
        /// Saves state in the hashtable from which it was loaded.
        /// </summary>
        /// <returns>A hashtable of items containing connection state.</returns>
        public Hashtable SaveState()
        {
            // If LoadState was never called, or was given null, nothing is written and null is
            // returned.
            if (m_state != null)
                m_state[key] = name;
            return m_state;
        }

        /// <summary>
        /// Disposes this data source.
        /// </summary>
        public void Dispose()
        {
            _initialized = false;
        }

        /// <summary>
        /// Gets connection state.
        /// </summary>
        public Hashtable State
        {
            get { return m_state; }
        }
        #region IGISResourceTypes Members
        /// <summary>
        /// Not supported by this data source; always throws.
        /// </summary>
        /// <param name="resourceType">The type of resources for which to return definitions.</param>
        /// <returns>Never returns.</returns>
        public string[] GetAvailableResourceDefinitions(Type resourceType)
        {
            throw new Exception(ResourceUtility.GetResourceString("DataSourceMethodOrOperationNotImplemented"));
        }

        /// <summary>
        /// Not supported by this data source; always throws.
        /// </summary>
        /// <param name="resourceDefinition">The definition of the resource.</param>
        /// <param name="name">The name to give the resource.</param>
        /// <returns>Never returns.</returns>
        public IGISResource CreateResource(string resourceDefinition, string name)
        {
            throw new Exception(ResourceUtility.GetResourceString("DataSourceMethodOrOperationNotImplemented"));
        }

        #endregion
        #endregion
        /// <summary>
        /// The full type name plus the data source name. For example, name "gds" gives
        /// "ESRI.ArcGIS.ADF.Web.DataSources.Graphics.GISDataSource:gds". Two data sources with the
        /// same name share one entry.
        /// </summary>
        private string key
        {
            get
            {
                string sKey = this.GetType().ToString() + ":" + name;
                return sKey;
            }
        }

        #region Static methods
        /// <summary>
        /// Returns empty connection parts: null host, url and service, port 0 and a TCP connection.
        /// </summary>
        /// <param name="connectionDefintion">The connection definition.</param>
        /// <param name="tcpConnection">Always true.</param>
        /// <param name="host">Always null.</param>
        /// <param name="port">Always 0.</param>
        /// <param name="url">Always null.</param>
        /// <param name="service">Always null.</param>
        public static void FromConnectionDefintion(string connectionDefintion, out bool tcpConnection, out string host, out int port, out string url, out string service)
        {
            // The connection definition is not parsed. The outputs are always these fixed values.
            url = host = service = null;
            port = 0;
            tcpConnection = true;
        }

        /// <summary>
        /// Returns an empty connection definition.
        /// </summary>
        /// <param name="host">The host machine.</param>
        /// <param name="service">The service.</param>
        /// <param name="port">The port number.</param>
        /// <returns>An empty string.</returns>
        public static string ToServiceDefinition(string host, string service, int port)
        {
            // Always empty, whatever the arguments.
            return string.Empty;
        }

        /// <summary>
        /// Returns an empty connection definition.
        /// </summary>
        /// <param name="url">The URL of the server.</param>
        /// <param name="service">The service.</param>
        /// <returns>An empty string.</returns>
        public static string ToServiceDefinition(string url, string service)
        {
            return string.Empty;
        }
        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            name = reader.GetAttribute("name");
            // Identity is URL-encoded on write and decoded here, so characters that are awkward in
            // an attribute round-trip intact.
            identity = HttpUtility.UrlDecode(reader.GetAttribute("identity"));
            dataSourceDefinition = reader.GetAttribute("definition");
            // WriteXml writes no child content, so one Read moves past the element.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            // Only name, identity and definition are written. Resources and Page are not restored
            // by ReadXml.
            writer.WriteAttributeString("name", this.name);
            writer.WriteAttributeString("identity", HttpUtility.UrlEncode(this.identity));
            writer.WriteAttributeString("definition", dataSourceDefinition);
        }

        #endregion
    }
}
