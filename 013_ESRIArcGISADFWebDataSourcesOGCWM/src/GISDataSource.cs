using System;
using System.Web;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
    /// <summary>
    /// Represents a data source for OGC (WMS) Services.
    /// </summary>
    [Serializable]
    public class GISDataSource: IGISDataSource, IXmlSerializable, IDataSourceDiscovery 
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GISDataSource"/> class.
        /// </summary>
        public GISDataSource()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="GISDataSource"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="dataSourceDefinition">The data source definition path.</param>
        public GISDataSource(string name, string dataSourceDefinition)
            : this(name, string.Empty, dataSourceDefinition)
        {
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Page objects are not serializable, so this field is left out of binary serialization and
        /// is null after deserialization until Page is set again.
        /// </summary>
        [NonSerialized]
        private System.Web.UI.Page page = null;

        /// <summary>
        /// Used internally
        /// </summary>
        private System.Collections.Hashtable m_state = null;

        /// <summary>
        /// Indicates whether the current instance has been initialized.
        /// </summary>
        private bool _initialized = false;

        #endregion

        #region IGISDataSource

        private string name = string.Empty;
        private string dataSourceDefinition = string.Empty;
        private string identity = string.Empty;

        /// <summary>
        /// Resources are not written by WriteXml, which saves only name, identity and definition,
        /// so a restored instance starts with an empty collection.
        /// </summary>
        [XmlIgnore]
        private GISResourceCollection resources = new GISResourceCollection();

         /// <summary>
        /// Initializes a new instance of the <see cref="GISDataSource"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="identity">The identity string.</param>
        /// <param name="dataSourceDefinition">The data source definition.</param>
        public GISDataSource(string name, string identity, string dataSourceDefinition)
        {
            // Arguments are stored as given, with no null check; only the parameterless
            // constructor guarantees empty strings.
            this.name = name;
            this.identity = identity;
            this.dataSourceDefinition = dataSourceDefinition;
        }

        /// <summary>
        /// Returns the names of the resources already held, in collection order, or null when
        /// Resources is null. If reading a name throws, the exception is swallowed and the array
        /// comes back with the remaining slots null.
        /// </summary>
        public string [] GetDataFrames(string dataSourceDefinition)
        {
            string[] layerNames = null;
            try
            {
                if (Resources != null)
                {
                    layerNames = new string[Resources.Count];
                    for (int i = 0; i < Resources.Count; i++)
                    {
                        layerNames[i] = Resources[i].Name; 
                    }
                }
            }
            catch (Exception)
            {
            }
            return layerNames;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string DataSourceDefinition
        {
            get { return dataSourceDefinition; }
            set { dataSourceDefinition = value; }
        }

        public string Identity
        {
            get { return identity; }
            set { identity = value; }
        }

        public System.Web.UI.Page Page
        {
            get { return page; }
            set { page = value; }
        }

        public GISResourceCollection Resources
        {
            get { return resources; }
            set { resources = value; }
        }

        #endregion

        #region IDataSource

        /// <summary>
        /// Gets a value indicating whether this instance is initialized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is initialized; otherwise, <c>false</c>.
        /// </value>
        public bool Initialized
        {
            get
            {
                return _initialized;
            }
        }

        /// <summary>
        /// Loads the state.
        /// </summary>
        /// <param name="state">The state.</param>
        public void LoadState(Hashtable state)
        {
            // The table is kept by reference, not copied, so SaveState and State hand back the
            // same instance the caller passed in.
            m_state = state;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            _initialized = true;
        }

        /// <summary>
        /// Saves the state.
        /// </summary>
        /// <returns></returns>
        public Hashtable SaveState()
        {
            return m_state;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            _initialized = true;
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>The state.</value>
        public Hashtable State
        {
            get { return m_state; }
        }

        /// <summary>
        /// Gets the available resource definitions.
        /// </summary>
        /// <param name="resourceType">Type of the resource.</param>
        /// <returns></returns>
        public string[] GetAvailableResourceDefinitions(Type resourceType)
        {
            throw new Exception(WmsUtility.GetResourceString("DataSourceExceptionMethodOrOperationIsNotImplemented"));
        }

        /// <summary>
        /// Creates the GIS resource.
        /// </summary>
        /// <param name="resourceDefinition">The resource definition.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public IGISResource CreateResource(string resourceDefinition, string name)
        {
            // Always throws; resources are created only through the ResourceInfo overload.
            throw new Exception(WmsUtility.GetResourceString("DataSourceExceptionMethodOrOperationIsNotImplemented"));
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// This method is reserved
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// This method is called by ASP.NET to de-serialize the object.
        /// </summary>
        /// <param name="reader"></param>
        
        public void ReadXml(XmlReader reader)
        {
            // GetAttribute returns null for a missing attribute, so an absent name or definition
            // leaves the field null rather than empty.
            name = reader.GetAttribute("name");
            // Must mirror the UrlEncode in WriteXml, or an identity containing reserved characters
            // would not round-trip.
            identity = HttpUtility.UrlDecode(reader.GetAttribute("identity"));
            dataSourceDefinition = reader.GetAttribute("definition");
            // Advance the reader to the next node
            reader.Read();
        }

        /// <summary>
        /// This method is called by ASP.NET to serialize the object.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("name", name);
            // Encoded so the identity string fits in one attribute value; ReadXml decodes it with
            // the matching call.
            writer.WriteAttributeString("identity", HttpUtility.UrlEncode(identity));
            writer.WriteAttributeString("definition", dataSourceDefinition);
        }

        #endregion
        #region IDataSourceDiscovery Members
        /// <summary>
        /// Gets the root node describing the DataSource, including which 
        /// ResourceTypes it contains. The default Tree icon will be used.
        /// </summary>
        /// <param name="resourceTypes">The resource types the DataSource should include in the tree. For example: if the client wants to activate 
        /// a tree of only maps, it will pass ResourceType.Map</param>
        /// <param name="webResourceLocation">The WebResourceLocation to use to create the URL where the tree's icon image will be downloaded from. This value is from
        /// the client's context.</param>
        /// <param name="populateFolders">Indicates if the sub folders should automatically be populated.</param>
        /// <param name="error">An error message which will be displayed if the root node cannot be populated.</param>
        /// <returns>the root node describing the DataSource, including which 
        /// ResourceTypes it contains</returns>
        public DataSourceInfoTree GetDataSourceInfo(ResourceType[] resourceTypes, WebResourceLocation webResourceLocation, bool populateFolders, out string error)
        {
            error = null;
            DataSourceInfoTree result = new DataSourceInfoTree();
            TreeNode<ResourceInfo> node = new TreeNode<ResourceInfo>();
            // The single child node stands for the whole service as a map resource, labelled with
            // the definition string.
            node.Data = new ResourceInfo(DataSourceDefinition, ResourceType.Map, false, true);
            node.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.MapResource, webResourceLocation);
            node.ExpandedImage = node.CollapsedImage;
            node.Text = DataSourceDefinition;
            result.Nodes.Add(node);

            DataSourceInfo info = new DataSourceInfo(DataSourceDefinition, ESRI.ArcGIS.ADF.Identity.FromString(this.Identity), dataSourceType);
            result.Data = info;
            // The root shows the fixed type label, while the child shows the service definition.
            result.Text = dataSourceType;
            result.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.DataSource, webResourceLocation);
            result.ExpandedImage = result.CollapsedImage;

            // A temporary resource with a fresh GUID name is built only to check the service URL.
            MapResource mapResource = new MapResource();
            mapResource.DataSource = new GISDataSource(Guid.NewGuid().ToString(), this.Identity, DataSourceDefinition);
            // An invalid URL does not stop the tree being returned; the caller gets both the tree
            // and the error text.
            if (!mapResource.IsValidUrl(DataSourceDefinition))
            {
                error = WmsUtility.GetResourceString("InvalidServiceUrl");
            }
            return result;
        }

        /// <summary>
        /// Populates the specified folder with the resources contained in that folder.
        /// </summary>
        /// <param name="folder">The folder node.</param>
        /// <param name="resourceTypes">The resource types to be shown in the tree. For example: if the client wants to activate the contents of a 
        /// folder will passed ResourceType.Map.If ResourceType.Undefined is included in the Array, it means "everything" and is equivalent to passing 
        /// in all of the resources, but calling the operation again on a sub folder will return only the resources.</param>
        /// <param name="webResourceLocation">The WebResourceLocation to use to create the URL where the tree's icon image will be downloaded from. This value is from the client's context.</param>
        /// <param name="error">An error message which will be displayed if any sub-filders cannot be populated.</param>
        
        public void GetResourcesInFolder(FolderNode<ResourceInfo> folder, ResourceType[] resourceTypes, WebResourceLocation webResourceLocation, out string error)
        {
            // No sub-folders are offered, so there is never an error to report.
            error = null;
        }

        /// <summary>
        /// Returns an HTML string detailing information (business data) about the resource,
        /// including the HTML required for a tooltip.
        /// </summary>
        /// <param name="resourceInfo">The resource info.</param>
        /// <param name="webResourceLocation">The web resource location.</param>
        /// <param name="scriptsRequiredByHtml">The scripts required by HTML.</param>
        
        public virtual string GetResourceDetails(ResourceInfo resourceInfo, WebResourceLocation webResourceLocation, out ScriptTag[] scriptsRequiredByHtml)
        {
            scriptsRequiredByHtml = null;
            string html = String.Format("<b>{0}:</b>&nbsp;{1}<br/>", Utility.GetStringResource("Service"), resourceInfo.ResourceDefinition);
            return DataSourceDiscoveryUtility.GetResourceDetails(this, resourceInfo, html, webResourceLocation, out scriptsRequiredByHtml);
        }


        /// <summary>
        /// Creates a new GIS resource.
        /// </summary>
        /// <param name="resourceInfo">The resource info.</param>
        /// <param name="name">The name.</param>
        /// <returns>A new GIS resource, or null if the resource type is not a map.</returns>
        public IGISResource CreateResource(ResourceInfo resourceInfo, string name)
        {
            IGISResource result = null;
            switch (resourceInfo.Type)
            {
                // Any other resource type falls through, and the method returns null.
                case ResourceType.Map:
                    MapResource mapResource = new MapResource(name, this);
                    // The definition comes from the tree node, not from this data source's
                    // DataSourceDefinition.
                    mapResource.ResourceDefinition = resourceInfo.ResourceDefinition;
                    result = mapResource;
                    break;
            }
            return result;
        }

         /// <summary>
        /// Gets the user parameters for creating a certain type of resource.
        /// </summary>
        /// <param name="resourceInfo">The resource info.</param>
        
        public Dictionary<string, UIParameter> GetResourceConfigParameters(ResourceInfo resourceInfo)
        {
            // No configuration parameters are offered; callers receive null, not an empty
            // dictionary.
            return null;
        }

        /// <summary>
        /// Gets the resource properties, which are to be shown to the end-user.
        /// </summary>
        /// <param name="resourceInfo">The resource info.</param>
        
        public Dictionary<string, string> GetResourceProperties(ResourceInfo resourceInfo)
        {
            // Capacity 2 matches the two entries added. Add throws if both prompt strings resolve
            // to the same text, because the keys would collide.
            Dictionary<string, string> properties = new Dictionary<string, string>(2);
            properties.Add(WmsUtility.GetResourceString("ServerPrompt"), dataSourceType);
            properties.Add(WmsUtility.GetResourceString("ServicePrompt"), resourceInfo.ResourceDefinition);
            return properties;
        }

        /// <summary>
        /// Applies the resource configuration to the underlying resources
        /// </summary>
        /// <param name="resourceInfo">The resource info.</param>
        /// <param name="configParameters">The config parameters.</param>
        public void ApplyResourceConfiguration(ResourceInfo resourceInfo, Dictionary<string, UIParameter> configParameters)
        { 
        }
        #endregion

        #region Internal Fields
        /// <summary>
        /// Shared by the tree root text, the DataSourceInfo type and the server property value.
        /// </summary>
        internal static readonly string dataSourceType = "OGC (WMS) Service";
        #endregion

    }

}
