/*
 * Provides the shared machinery for data sources that talk to an ArcGIS Server: holding the
 * connection definition and identity, persisting a few lazily computed values through a state
 * Hashtable, and discovering the services a server publishes. GetDataSourceInfo opens a Catalog,
 * reads service descriptions and hands them to createResourceNodes, which turns each MapServer,
 * ImageServer, GeocodeServer or GPServer entry into tree nodes, grouped into folder nodes when the
 * service name carries a folder prefix. Folders left unpopulated are filled later through
 * GetResourcesInFolder. GetResourceConfigParameters builds the UI parameters for a chosen
 * resource, and ApplyResourceConfiguration reads those same parameters back to rewrite the
 * resource definition string. LoadState should run before anything touches the cached version or
 * XML namespace, because that cache is read from the state only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using System.Text;
using System.Web.UI;
using System.Web;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// Abstract base class for accessing layers and tables from an Arc server.
    /// </summary>
    [Serializable()]
    public abstract class GISDataSourceBase : IGISDataSource, IDataSourceDiscovery
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized data source has no page until the Page
        /// property is set again.
        /// </summary>
        [NonSerialized()]
        private Page page;
        /// <summary>
        /// Hashtable handed in by LoadState and returned by SaveState; it stays null until
        /// LoadState is called, and it is also where the cached RequiresNoInitProps object is
        /// stored.
        /// </summary>
        private System.Collections.Hashtable m_state;
        /// <summary>
        /// Set by Initialize and cleared by Dispose; nothing else in this class reads it except the
        /// Initialized property.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Lazily filled cache behind NonInitProps; null means it has not yet been read from the
        /// state or created.
        /// </summary>
        private RequiresNoInitProps nonInitProps = null;
        #region IGISDataSource Members

        /// <summary>
        /// Creates an IGISResource based on the resourceDefinition and name passed in.
        /// </summary>
        /// <param name="resourceInfo">The ResourceInfo which defines the resource to create.</param>
        /// <param name="name">The name should uniquely identify the resource within an application.</param>
        /// <returns>The IGISResource for the ResourceInfo passed in.</returns>
        public abstract IGISResource CreateResource(ResourceInfo resourceInfo, string name);
        /// <summary>
        /// Type of datasource which uniquely identifies the datasource implementation.
        /// </summary>
        public abstract string DataSourceType
        {
            get;
        }
        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public GISDataSourceBase()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">The name should uniquely identify the DataSource within an application or page.</param>
        /// <param name="dataSourceDefinition">The string identifying the DataSource.</param>
        public GISDataSourceBase(string name, string dataSourceDefinition)
            : this(name, string.Empty, dataSourceDefinition)
        {
        }

        /// <summary>
        /// Backing fields start as empty strings so the parameterless constructor leaves no null
        /// strings; the resource collection is created up front so Resources never starts out null.
        /// </summary>
        private string name = string.Empty;
        private string dataSourceDefinition = string.Empty;
        private string identity = string.Empty;
        private GISResourceCollection resources = new GISResourceCollection();


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">The name should uniquely identify the DataSource within an application.</param>
        /// <param name="identity">The security idenity used to access the resource.</param>
        /// <param name="dataSourceDefinition">The string identifying the DataSource.</param>
        public GISDataSourceBase(string name, string identity, string dataSourceDefinition)
        {
            // The constructor writes the field directly, so the definition/type check done by the
            // DataSourceDefinition setter is not applied to constructor arguments.
            this.name = name;
            this.identity = identity;
            this.dataSourceDefinition = dataSourceDefinition;
        }

        /// <summary>
        /// The name of the datasource.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The string identifying the datasource.
        /// </summary>
        public string DataSourceDefinition
        {
            get { return dataSourceDefinition; }
            set
            {
                // The check runs before assignment, so a rejected value leaves the previous
                // definition unchanged.
                validateDefinitionTypeMatch(DataSourceType, value);
                dataSourceDefinition = value;
            }
        }

        internal void validateDefinitionTypeMatch(string type, string definition)
        {
            // Empty values are accepted so a definition can be cleared or set before the type is
            // known.
            if (!string.IsNullOrEmpty(type) && !string.IsNullOrEmpty(definition))
            {
                if (type == "ArcGIS Server Internet" && !definition.StartsWith("http"))
                {
                    throw new NotSupportedException(ResourceUtility.GetResourceString("InternetDefinitionDoesNotMatchTypeException"));
                }
                else if (type == "ArcGIS Server Local" && definition.StartsWith("http"))
                {
                    throw new NotSupportedException(ResourceUtility.GetResourceString("LocalDefinitionDoesNotMatchTypeException"));
                }
            }
        }

        /// <summary>
        /// The identity of the datasource.
        /// </summary>
        public string Identity
        {
            get { return identity; }
            set { identity = value; }
        }

        /// <summary>
        /// Page object to use to get resource location.
        /// </summary>
        [XmlIgnoreAttribute()]
        public Page Page
        {
            get { return page; }
            set { page = value; }
        }

        /// <summary>
        /// Collection of resources of this DataSource
        /// </summary>
        public GISResourceCollection Resources
        {
            get { return resources; }
            set { resources = value; }
        }

        /// <summary>
        /// If the DataSource has been loaded with Initialize and not disposed.
        /// </summary>
        public bool Initialized
        {
            get { return _initialized; }
        }
        /// <summary>
        /// Loads the DataSource with the state saved with SaveState.
        /// </summary>
        /// <param name="state">State previously saved with SaveState</param>
        /// <remarks>This methods stores the state and Catalog can be initialized later with the Initialize method.</remarks>
        public virtual void LoadState(System.Collections.Hashtable state)
        {
            // Only stores the reference; the cached version and namespace are pulled out of it
            // later, the first time NonInitProps is read.
            m_state = state;
        }
        /// <summary>
        /// Initializes the DataSource.
        /// </summary>
        public virtual void Initialize()
        {
            // Sets only the flag; derived classes override this to do real setup.
            _initialized = true;
        }
        /// <summary>
        /// Save the state fo the DataSource.
        /// </summary>
        /// <returns>State of the DataSource.</returns>
        public virtual System.Collections.Hashtable SaveState()
        {
            // The cached properties are written back only when both a state table exists and the
            // cache has been created; with no prior LoadState this returns null and the cached
            // values are not kept.
            if (m_state != null && nonInitProps != null)
                m_state[keyNonInit] = nonInitProps;
            return m_state;
        }
        /// <summary>
        /// Releases allocated resources. 
        /// </summary>
        public virtual void Dispose()
        {
            // Resets only the initialized flag; the state table and cached properties survive, so
            // the object can be initialized again.
            _initialized = false;
        }

        /// <summary>
        /// The state of the datasource
        /// </summary>
        [XmlIgnoreAttribute()]
        public System.Collections.Hashtable State
        {
            get { return m_state; }
        }
        /// <summary>
        /// Creates a reosurce based on the resourceDefinition and Name specfied.
        /// </summary>
        /// <param name="resourceDefinition"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual IGISResource CreateResource(string resourceDefinition, string name)
        {
            // The base implementation always throws, so a derived class must override this
            // overload to support creation from a plain definition string.
            throw new System.Exception(ResourceUtility.GetResourceString("DataSourceBaseExceptionMethodOrOperationNotImplemented"));
        }
        /// <summary>
        /// Namespace to be used for serializing resources from this datasource.
        /// </summary>
        public virtual string XmlNamespaceSubstitute
        {
            // Kept in the cached RequiresNoInitProps rather than a field, so a value set here
            // travels with SaveState and is restored after LoadState; GetCatalog passes it when
            // creating the catalog.
            get { return NonInitProps.XmlNamespace; }
            set { NonInitProps.XmlNamespace = value; }
        }
        /// <summary>
        /// Returns the version of MessageDefinition that can be used to communicate with the Server
        /// </summary>
        /// <returns></returns>
        public elteLixVersion GetVersion()
        {
            // A null version means no server query has been done yet, so the catalog is opened
            // only on the first call and disposed right after.
            if (NonInitProps.Version == null)
            {
                using (Catalog c = GetCatalog())
                    NonInitProps.Version = Converter.GetMessageVersion(c, DataSourceDefinition);
            }

            // If the server query produced no value, the cache stays empty, so the next call
            // queries again; meanwhile the 9.0 message version is returned as the fallback.
            if (NonInitProps.Version.HasValue)
                return NonInitProps.Version.Value;
            else
                return elteLixVersion.elteLixVersion90;
        }

        /// <summary>
        /// Resolves the cache in order: the existing field, then the object stored in State under
        /// keyNonInit, then a new empty instance. Once the field is set, later calls to LoadState
        /// do not replace it.
        /// </summary>
        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (nonInitProps == null)
                {
                    if (State != null)
                    {
                        object obj = State[keyNonInit];
                        if (obj != null)
                            nonInitProps = (RequiresNoInitProps)obj;
                    }
                    if (nonInitProps == null) nonInitProps = new RequiresNoInitProps();
                }
                return nonInitProps;
            }
        }
        /// <summary>
        /// Holds the values that can be obtained without calling Initialize; it is marked
        /// serializable so it can live inside the state Hashtable alongside the rest of the data
        /// source state.
        /// </summary>
        [Serializable()]
        private class RequiresNoInitProps
        {
            public elteLixVersion? Version = null;
            public string XmlNamespace = null;
        }
        /// <summary>
        /// Fixed key used both to read the cached properties from State and to write them back in
        /// SaveState.
        /// </summary>
        private string keyNonInit { get { return "NonInitProps"; } }
        /// <summary>
        /// Gets an array of resource definitions for all fe resources of the resourceType passed in.
        /// </summary>
        /// <param name="resourceType">Type of the resource for which available resource definitions are requied.</param>
        /// <returns>Array of available resource defintions.</returns>
        public virtual string[] GetAvailableResourceDefinitions(Type resourceType)
        {
            // Map is the starting value, so any resource type other than the three recognized
            // interfaces is treated as a map request.
            ResourceType tempResType = ResourceType.Map;
            // Types are compared by full name instead of by reference.
            if (resourceType.FullName == typeof(IMapResource).FullName)
            {
                tempResType = ResourceType.Map;
            }
            else if (resourceType.FullName == typeof(IGeocodeResource).FullName)
            {
                tempResType = ResourceType.Geocode;
            }
            else if (resourceType.FullName == typeof(IGeoprocessingResource).FullName)
            {
                tempResType = ResourceType.Geoprocessing;
            }

            string error;
            //Get all resources from the datasource
            WebResourceLocation tempWRL = new WebResourceLocation(null); 
            tempWRL.UseEmbeddedResources = false;
            // Folders are populated so resources inside server folders are included; the error
            // text is discarded, and a failed discovery makes this method return null instead of
            // an empty array.
            DataSourceInfoTree tempTree = GetDataSourceInfo(new ResourceType[]{tempResType}, 
                                                            tempWRL ,
                                                            true, out error);

            if (tempTree == null) return null;
            List<string> resDefinitions = new List<string>();
            // Walks the whole tree, so definitions nested under folder and service nodes are
            // returned in tree order.
            addResources(tempTree.Nodes, ref resDefinitions);
            return resDefinitions.ToArray();
        }

        /// <summary>
        /// Depth-first collection: each node that carries data adds its definition, then its
        /// children are visited. Folder nodes and the service grouping nodes created by
        /// addResourceNode have no data, so they add nothing themselves but their children are
        /// still visited.
        /// </summary>
        private void addResources(List<TreeNode<ResourceInfo>> nodes, ref List<string> resDefinitions)
        {
            foreach (TreeNode<ResourceInfo> tempNode in nodes)
            {
                if (tempNode.Data != null)
                {
                    resDefinitions.Add(tempNode.Data.ResourceDefinition);
                }
                if (tempNode.Nodes.Count > 0)
                {
                    addResources(tempNode.Nodes, ref resDefinitions);
                }
            }
        }

        /// <summary>
        /// Returns HTML detailing the resource specified by resourceInfo.
        /// </summary>
        /// <param name="resourceInfo"></param>
        /// <param name="scriptsRequiredByHtml"></param>
        /// <returns></returns>
        public virtual string GetResourceDetails(ResourceInfo resourceInfo, WebResourceLocation webResourceLocation, out ScriptTag[] scriptsRequiredByHtml)
        {
            // Assigned first so the out parameter is set on every path, including the early null
            // returns.
            scriptsRequiredByHtml = null;

            if (resourceInfo == null) return null;

            switch (resourceInfo.Type)
            {
                case ResourceType.Map:
                    // Image services are told apart from map services by the shape of the
                    // definition string; their details show the service name and the band count
                    // fetched from the server.
                    if (ImageResourceBase.IsImageResourceDefinition(resourceInfo.ResourceDefinition))
                    {
                        ImageResourceDefinition resDef = new ImageResourceDefinition(resourceInfo.ResourceDefinition);
                        // An empty identity is passed as null so the band count is requested
                        // without credentials.
                        int nBands = ImageResourceBase.GetBandCount(dataSourceDefinition, resDef.Service,
                            string.IsNullOrEmpty(identity) ? null : ESRI.ArcGIS.ADF.Identity.FromString(identity));

                        string resDetails = string.Format("<b>{0}:</b>&nbsp;{1}&nbsp;({2}&nbsp;{3})<br/>",
                            Utility.GetStringResource("Service"), resDef.Service,
                            Utility.GetStringResource("NumberOfBands"), nBands);

                        return DataSourceDiscoveryUtility.GetResourceDetails(this, resourceInfo, resDetails, webResourceLocation, out scriptsRequiredByHtml); 
                    }
                    else
                    {
                        string service, dataframe;
                        // Splits the definition into service and data frame; the data frame is the
                        // one currently chosen, which may be "(default)".
                        MapResourceBase.FromResourceDefinition(resourceInfo.ResourceDefinition, out service, out dataframe);

                        string datasourceResourceDef;
                        // Besides the list of data frames, this returns the server's own default
                        // frame name in datasourceResourceDef, which decides what "(default)"
                        // shows.
                        string[] dataframes = MapResourceBase.GetDataFrames(DataSourceDefinition, service, this.Identity, out datasourceResourceDef);

                        // Without any data frames there is nothing to describe, so null is
                        // returned and no script is produced.
                        if (dataframes == null || dataframes.Length < 1) return null;

                        //Generate scripts to show other dataframes
                        StringBuilder sbScript = new StringBuilder();
                        // Builds a client-side dataFrameChange function that swaps the contents
                        // div according to the drop-down's selected index.
                        sbScript.Append("function dataFrameChange(selectedIndex){");
                        sbScript.Append("var contents = document.getElementById('contents');");
                        sbScript.Append(" if (contents != null){");
                        // One HTML block per data frame, produced by the shared discovery utility;
                        // the one for the server default frame is also shown initially.
                        String[] dfResDetails = new string[dataframes.Length];
                        int selectedIndex = 0;

                        for (int i = 0; i < dataframes.Length; i++)
                        {
                            // The caller's ResourceInfo is changed in place to point at each frame
                            // in turn so the shared utility describes that frame; it is set back
                            // after the loop.
                            resourceInfo.ResourceDefinition = MapResourceBase.ToResourceDefinition(service, dataframes[i]);
                            // scriptsRequiredByHtml is overwritten on each pass, so only the
                            // scripts from the last frame are kept and later merged with the
                            // generated script.
                            dfResDetails[i] = DataSourceDiscoveryUtility.GetResourceDetails(this, resourceInfo, string.Empty, webResourceLocation,
                                out scriptsRequiredByHtml);

                            // Chains the tests into one if/else-if sequence, so only one branch
                            // assigns the contents.
                            if (i != 0) sbScript.Append(" else ");

                            // The server default frame also answers to index 0, which is the
                            // "(default)" option. For frames ["Layers","Other"] with server
                            // default "Other", the script tests selectedIndex == 1 for "Layers"
                            // and then selectedIndex == 0 or 2 for "Other".
                            if (dataframes[i] == datasourceResourceDef)
                            {
                                selectedIndex = i;
                                sbScript.AppendFormat(" if (selectedIndex == 0 || selectedIndex == {0})", i + 1);//Adding one because there is the (default) value inserted at the start
                            }
                            else
                            {
                                sbScript.AppendFormat(" if (selectedIndex == {0})", i + 1);
                            }

                            sbScript.AppendFormat("contents.innerHTML = \"");
                            string temp = dfResDetails[i].Replace("\"", "\\\\\"");
                            sbScript.Append(temp);
                            sbScript.Append("\";");
                        }

                        // Restores the caller's definition to the originally chosen service and
                        // data frame after the loop changed it.
                        resourceInfo.ResourceDefinition = MapResourceBase.ToResourceDefinition(service, dataframe);

                        // Closes the null check on the contents element and the function body
                        // opened above.
                        sbScript.Append("}}");

                        ScriptTag tmpScriptTag = new ScriptTag("mapdetails", "javascript", null, sbScript.ToString(), null, null, null);
                        // The generated script is appended after any scripts the details require,
                        // so those scripts come first in the array.
                        if (scriptsRequiredByHtml != null && scriptsRequiredByHtml.Length > 0)
                        {
                            ScriptTag[] temp = new ScriptTag[scriptsRequiredByHtml.Length + 1];
                            scriptsRequiredByHtml.CopyTo(temp, 0);
                            temp[scriptsRequiredByHtml.Length] = tmpScriptTag;
                            scriptsRequiredByHtml = temp;
                        }
                        else
                            scriptsRequiredByHtml = new ScriptTag[] { tmpScriptTag };

                        //Generate combobox of dataframes to show
                        StringBuilder dropDown = new StringBuilder();
                        // Drop-down HTML: a service label, a select that calls dataFrameChange on
                        // change, and a contents div.
                        dropDown.AppendFormat("<b>{0}:&nbsp;</b>{1}<br/><br/><b>{2}:</b>&nbsp;",
                           Utility.GetStringResource("Service"), service,
                           Utility.GetStringResource("Data frame"));
                        dropDown.Append("<select onchange='dataFrameChange(this.selectedIndex);'>");
                        // "(default)" is always the first option, which is why the script indexes
                        // real frames from 1.
                        dropDown.AppendFormat("<option {0}>{1}</option>",
                            "(default)" == dataframe ? "selected='true'" : string.Empty, "(default)");
                        for (int i = 0; i < dataframes.Length; i++)
                        {
                            dropDown.AppendFormat("<option {0}>{1}</option>",
                                dataframes[i] == dataframe ? "selected='true'" : string.Empty, dataframes[i]);
                        }
                        // The initial contents show the details of the server default frame,
                        // whichever option is marked selected.
                        dropDown.AppendFormat("</select><br/><br/><div id ='contents'>{0}</div>", dfResDetails[selectedIndex]);

                        return dropDown.ToString();
                    }

                // Geocode, geoprocessing and any other types get a single line naming the
                // definition as the service.
                default:
                    string resDetails2 = string.Format("<b>{0}:</b>&nbsp;{1}<br/>",
                        Utility.GetStringResource("Service"),
                        resourceInfo.ResourceDefinition);

                    return DataSourceDiscoveryUtility.GetResourceDetails(this, resourceInfo, resDetails2, webResourceLocation, out scriptsRequiredByHtml);
            }
        }

        /// <summary>
        /// Applies configuration settings to the resourceInfo specified.
        /// </summary>
        /// <param name="resourceInfo">The ResourceInfo to apply the settings to.</param>
        /// <param name="configParameters">The configuration parameters to apply.</param>
        public void ApplyResourceConfiguration(ResourceInfo resourceInfo, Dictionary<string, UIParameter> configParameters)
        {
            // Null or empty parameters leave the resource unchanged.
            if (configParameters == null || configParameters.Count < 1)
            {
                return;
            }

            // A "Data frame" entry marks a map service configuration; its value replaces only the
            // data frame part of the definition and keeps the service.
            if (configParameters.ContainsKey("Data frame"))
            {
                UIParameter dataframeParameter = configParameters["Data frame"];
                if (dataframeParameter != null)
                {
                    string mapService, mapDataframe;
                    MapResourceBase.FromResourceDefinition(resourceInfo.ResourceDefinition, out mapService, out mapDataframe);

                    // An empty choice maps to the literal "(default)" frame, so the definition
                    // never ends up with an empty frame name.
                    if (!string.IsNullOrEmpty(dataframeParameter.DefaultValue))
                    {
                        resourceInfo.ResourceDefinition = MapResourceBase.ToResourceDefinition(mapService, dataframeParameter.DefaultValue);;
                    }
                    else
                    {
                        resourceInfo.ResourceDefinition = MapResourceBase.ToResourceDefinition(mapService, "(default)"); ;
                    }
                }
            }
            else if (ImageResourceBase.IsImageResourceDefinition(resourceInfo.ResourceDefinition))
            {
                ImageResourceDefinition imageResDefinition = new ImageResourceDefinition(resourceInfo.ResourceDefinition);
                // Starts from the description already encoded in the definition, so settings that
                // are not supplied keep their current values.
                GeoImageDescription desc = imageResDefinition.GetGeoImageDescription(null, 0, 0);
                UIParameter config;
                if (configParameters.ContainsKey("Compression Quality"))
                {
                    config = configParameters["Compression Quality"];
                    if (config != null)
                    {
                        int compressionQuality;
                        // A value that does not parse as an integer falls back to 100.
                        if (!int.TryParse(config.DefaultValue, out compressionQuality))
                        {
                            compressionQuality = 100;
                        }
                        desc.CompressionQualitySpecified = true;
                        desc.CompressionQuality = compressionQuality;
                    }
                }
                UIParameter renderAs;
                if (configParameters.ContainsKey("Render as"))
                {
                    renderAs = configParameters["Render as"];
                    // Choices[0] is the grayscale choice and Choices[1], when present, is the
                    // color choice, matching the order set in GetResourceConfigParameters; each is
                    // stored as a string and rebuilt here into a UIParameterChoice.
                    if (renderAs != null && renderAs.Choices.Length > 0)
                    {
                        // With only one choice offered, or the first one selected, a single band
                        // is used: the band selected in the grayscale list.
                        if (renderAs.Choices.Length == 1 || renderAs.ChoiceSelectedIndex == 0)
                        {
                            UIParameterChoice monoChoice = new UIParameterChoice(renderAs.Choices[0]);
                            // Replacing BandIDs with a one-element array makes the description
                            // grayscale.
                            desc.BandIDs = new int[1];
                            config = monoChoice.ChoiceParameter;
                            desc.BandIDs[0] = ImageResourceBase.BandIDFromName(config.Choices[config.ChoiceSelectedIndex]);
                        }
                        else
                        {
                            // Otherwise three bands are taken from the red, green and blue
                            // sub-parameters, in that order.
                            UIParameterChoice rgbChoice = new UIParameterChoice(renderAs.Choices[1]);
                            desc.BandIDs = new int[3];
                            config = rgbChoice.ChoiceParameter.SubParameters[0];
                            // Each band name is turned back into an ID from the item at that
                            // sub-parameter's selected index.
                            desc.BandIDs[0] = ImageResourceBase.BandIDFromName(config.Choices[config.ChoiceSelectedIndex]);
                            config = rgbChoice.ChoiceParameter.SubParameters[1];
                            desc.BandIDs[1] = ImageResourceBase.BandIDFromName(config.Choices[config.ChoiceSelectedIndex]);
                            config = rgbChoice.ChoiceParameter.SubParameters[2];
                            desc.BandIDs[2] = ImageResourceBase.BandIDFromName(config.Choices[config.ChoiceSelectedIndex]);
                        }
                    }
                }
                // A new definition is built from the same service and the updated description and
                // written back as a string.
                ImageResourceDefinition resDef = new ImageResourceDefinition(imageResDefinition.Service, desc);
                resourceInfo.ResourceDefinition = resDef.ToString();
            }
        }

        internal Catalog GetCatalog()
        {
            // Every call creates a new Catalog from the current definition, identity and
            // namespace; callers wrap it in using so it is disposed.
            Catalog catalog = Catalog.Create(DataSourceDefinition, ESRI.ArcGIS.ADF.Identity.FromString(this.Identity), null, XmlNamespaceSubstitute);
            return catalog;
        }

        /// <summary>
        /// Returns the existing folder node of that name, or creates one and inserts it at the
        /// index FindFolderNode reports, so repeated calls for one folder share one node.
        /// </summary>
        internal FolderNode<ResourceInfo> addFolderNode(DataSourceInfoTree tree, string folderName, WebResourceLocation webResourceLocation, bool populated)
        {
            int index;
            FolderNode<ResourceInfo> node = tree.FindFolderNode(folderName, out index);
            if (node == null)
            {
                node = new FolderNode<ResourceInfo>();
                node.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.Folder, webResourceLocation);
                node.ExpandedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.FolderOpen, webResourceLocation);
                node.Text = folderName;
                // The populated flag is set only when the node is created; an existing node keeps
                // its earlier value.
                node.Populated = populated;
                tree.Nodes.Insert(index, node);
            }
            return node;
        }

        /// <summary>
        /// Builds a detached node for one resource and splits a "folder/service" name at its first
        /// slash. For "Parcels/City" the node text is "City" and folderName is "Parcels"; for
        /// "a/b/c" the text is "b/c". A name without a slash, or one starting with a slash, keeps
        /// its full text and yields a null folder.
        /// </summary>
        internal TreeNode<ResourceInfo> createResourceNode(ResourceInfo resourceInfo, WebResourceLocation webResourceLocation, DataSourceDiscoveryImage nodeImage, string serviceName, 
            out string folderName)
        {
            folderName = null;
            TreeNode<ResourceInfo> node = new TreeNode<ResourceInfo>();
            node.Data = resourceInfo;
            node.CollapsedImage = DataSourceDiscoveryUtility.GetImage(nodeImage, webResourceLocation);
            node.ExpandedImage = node.CollapsedImage;
            
            //Handle service names with folder.
            String tempNodeName = serviceName;
            int firstIndexOfSlash = serviceName.IndexOf("/");
            if (firstIndexOfSlash > 0)
            {
                folderName = serviceName.Substring(0, firstIndexOfSlash);
                tempNodeName = serviceName.Substring(firstIndexOfSlash + 1);
            }
            node.Text = tempNodeName;
            return node;
        }
        /// <summary>
        /// Places a resource node in the tree: under its folder node when the name has a folder,
        /// and, when a data frame name is given, under a grouping node for the service. For
        /// "Parcels/City" with frame "Layers" the result is folder "Parcels", then "City", then a
        /// leaf "Layers".
        /// </summary>
        private void addResourceNode(DataSourceInfoTree tree, ResourceInfo resourceInfo, WebResourceLocation webResourceLocation, DataSourceDiscoveryImage nodeImage, string serviceName, string dataFrameName)
        {
            string folderName;
            TreeNode<ResourceInfo> resNode = createResourceNode(resourceInfo, webResourceLocation, nodeImage, serviceName,
                out folderName);
            List<TreeNode<ResourceInfo>> parentNodes = tree.Nodes;
            FolderNode<ResourceInfo> folderNode = null;
            if (!string.IsNullOrEmpty(folderName))
            {
                //resource is in a folder
                folderNode = addFolderNode(tree, folderName, webResourceLocation, true);
                parentNodes = folderNode.Nodes;
            }
            // No data frame means the resource node itself is the leaf under the folder or tree
            // root.
            if (dataFrameName == null)
            {
                parentNodes.Add(resNode);
                return;
            }

            TreeNode<ResourceInfo> node = null;
            string serviceNodeName = resNode.Text;

            if (folderNode != null)
            {
                // The search covers only the folder's own nodes, so services with one name in
                // different folders get separate grouping nodes.
                node = folderNode.FindNode(serviceNodeName);
            }
            else
            {
                node = tree.FindNode(serviceNodeName);
            }
            if (node == null)
            {
                // The grouping node carries no ResourceInfo, so it is skipped when definitions are
                // collected and only its data frame children count.
                node = new TreeNode<ResourceInfo>();
                node.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.MapResource, webResourceLocation);
                node.ExpandedImage = node.CollapsedImage;
                node.Text = serviceNodeName;
                
                if (folderNode != null)
                {
                    folderNode.Nodes.Add(node);
                }
                else
                {
                    tree.Nodes.Add(node);
                }
            }
            // Renamed only after the service node was found, since the search used the node's
            // original text.
            resNode.Text = dataFrameName;
            node.Nodes.Add(resNode);
        }

        internal void addResourceNode(DataSourceInfoTree tree, ResourceType type, string serviceName, 
            WebResourceLocation webResourceLocation, string[] availableDataFrames)
        {
            switch (type)
            {
                case ResourceType.Map:
                    // A map with a null data frame list adds nothing.
                    if (availableDataFrames == null) break;
                    // With several data frames each frame becomes a child of a shared service
                    // node; with exactly one the service is added as a single leaf.
                    bool multiDataframes = availableDataFrames.Length > 1;
                    foreach (string availableDataFrame in availableDataFrames)
                    {
                        //If there is only one dataframe, an expandable node isn't needed.
                        if (multiDataframes)
                        {
                            this.addResourceNode(tree, new ResourceInfo(MapResourceBase.ToResourceDefinition(serviceName, availableDataFrame),
                                ResourceType.Map, false, true), webResourceLocation, DataSourceDiscoveryImage.DataFrame, serviceName, availableDataFrame);
                        }
                        else
                        {
                            this.addResourceNode(tree, new ResourceInfo(MapResourceBase.ToResourceDefinition(serviceName, availableDataFrame),
                                ResourceType.Map, true, true), webResourceLocation, DataSourceDiscoveryImage.MapResource, serviceName, null);
                        }
                    }
                    break;
                case ResourceType.Geocode:
                    this.addResourceNode(tree, new ResourceInfo(serviceName, type, false, true), webResourceLocation,
                        DataSourceDiscoveryImage.GeocodeResource, serviceName, null);
                    break;
                case ResourceType.Geoprocessing:
                    this.addResourceNode(tree, new ResourceInfo(serviceName, type, false, true), webResourceLocation,
                        DataSourceDiscoveryImage.GeoprocessingResource, serviceName, null);
                    break;
            }            
        }

        /// <summary>
        /// Builds the single "Data frame" parameter listing the available frames. Its default value
        /// is the current frame when it is in the list, otherwise the server default frame passed
        /// in.
        /// </summary>
        internal Dictionary<string, UIParameter> getResourceConfigParameters(string[] availableDataFrames, string dataframe, string defaultDataFrame)
        {
            UIParameter dataFrameParameter = null;
            if (Array.IndexOf(availableDataFrames, dataframe) > -1)
            {
                dataFrameParameter = new UIParameter(true, ResourceUtility.GetResourceString("DataFramePrompt"), string.Empty,
                    dataframe, null, availableDataFrames);
            }
            else
            {
                dataFrameParameter = new UIParameter(true, ResourceUtility.GetResourceString("DataFramePrompt"), string.Empty, 
                    defaultDataFrame, null, availableDataFrames);
            }
            // The width is passed as a string.
            dataFrameParameter.Width = "150";
            Dictionary<string, UIParameter> configParams = new Dictionary<string, UIParameter>();
            configParams.Add("Data frame", dataFrameParameter);
            return configParams;
        }
        /// <summary>
        /// Gets the tree of resources for this datasource.
        /// </summary>
        /// <param name="resourceTypes">The resource types to include.</param>
        /// <param name="webResourceLocation">Resource location</param>
        /// <param name="populateFolders">Whether or not to include resources from folders.</param>
        /// <param name="error">Error if raised while getting resources.</param>
        /// <returns>Tree of resources in this datasource</returns>
        public DataSourceInfoTree GetDataSourceInfo(ResourceType[] resourceTypes, 
            WebResourceLocation webResourceLocation, bool populateFolders, out string error)
        {
            // Error is cleared first; when discovery fails the method returns null and error holds
            // the message.
            error = null;
            DataSourceInfoTree tree = new DataSourceInfoTree();
            try
            {
                using (Catalog catalog = GetCatalog())
                {
                    ServiceDescription[] serviceDescriptions = null;
                    try
                    {
                        bool useExtendMethod = false;
                        // Folders are fetched one level at a time only for servers above the 8.3,
                        // 9.0 and 9.1 message versions; those versions, and any request with
                        // populateFolders set, get the full flat list at once.
                        if (!populateFolders)
                        {
                            // The version is compared by enum name; 9.1 is matched against a
                            // literal name string.
                            string version = Converter.GetMessageVersion(catalog).ToString();
                            if (version == elteLixVersion.elteLixVersion83.ToString() || 
                                version == elteLixVersion.elteLixVersion90.ToString() ||
                                version == "elteLixVersion91")
                            {
                                useExtendMethod = true;
                            }
                        }
                        else
                        {
                            useExtendMethod = true;
                        }

                        if (populateFolders || useExtendMethod)
                        {
                            //Get all the service descriptions
                            serviceDescriptions = catalog.GetServiceDescriptions();
                        }
                        else
                        {
                            //Get folder names to create top level tree nodes
                            string[] folders = catalog.GetFolders();

                            //Get top level service descriptions.
                            serviceDescriptions = catalog.GetServiceDescriptionsEx(string.Empty);

                            if (folders != null)
                            {
                                foreach (string folder in folders)
                                {
                                    addFolderNode(tree, folder, webResourceLocation, populateFolders);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Failures while listing are reported through the error parameter using
                        // the localized message, and no partial tree is returned.
                        error = string.Format(ResourceUtility.GetResourceString("DatasourceDiscoveryExceptionWhileGettingResourceInformation"), e.Message);
                        return null;
                    }
                    if (serviceDescriptions != null)
                        createResourceNodes(serviceDescriptions, tree, null, resourceTypes, webResourceLocation);
                }
            }
            catch (ESRI.ArcGIS.ADF.ArcGISServer.TokenRequestException)
            {
                error = ResourceUtility.GetResourceString("TokenRequestException");
                return null;
            }
            catch (Exception ee)
            {
                error = ee.Message;
                return null;
            }
            
            // The root node carries the data source definition, identity and type so a chosen
            // resource can be traced back to this data source.
            DataSourceInfo dataSourceInfo = new DataSourceInfo(DataSourceDefinition, ESRI.ArcGIS.ADF.Identity.FromString(this.Identity), DataSourceType);
            tree.Data  = dataSourceInfo;
            tree.Text = DataSourceDefinition;
            tree.CollapsedImage = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.DataSource, webResourceLocation);
            tree.ExpandedImage = tree.CollapsedImage;

            return tree;
        }

        /// <summary>
        /// Turns service descriptions into nodes for the requested resource types. With a tree,
        /// nodes go through addResourceNode so folders and grouping apply; with a null tree, flat
        /// nodes are added directly to the given folder, which must then be non-null.
        /// </summary>
        private void createResourceNodes(ServiceDescription[] serviceDescriptions, DataSourceInfoTree tree, FolderNode<ResourceInfo> folder, ResourceType[] resourceTypes, 
            WebResourceLocation webResourceLocation)
        {
            List<string> resTypes = new List<string>();
            foreach (ResourceType resourceType in resourceTypes)
            {
                switch (resourceType)
                {
                    // A map request covers both map services and image services.
                    case ResourceType.Map:
                        resTypes.Add("MapServer");
                        resTypes.Add("ImageServer");
                        break;
                    case ResourceType.Geocode:
                        resTypes.Add("GeocodeServer");
                        break;
                    case ResourceType.Geoprocessing:
                        resTypes.Add("GPServer");
                        break;
                }
            }
            //Iterating through the service descriptions because they are sorted by type.
            for (int i = 0; i < serviceDescriptions.Length; i++)
            {
                // Services whose type is not among the requested ones are skipped.
                if (resTypes.Contains(serviceDescriptions[i].Type))
                {
                    if (serviceDescriptions[i].Type == "MapServer")
                    {
                        // Only the "(default)" frame is listed during discovery, so a map service
                        // always becomes a single leaf here; the real frame list is fetched later
                        // in GetResourceConfigParameters.
                        string[] availableDataFrames = new string[] { "(default)" };
                        if (tree != null)
                        {
                            //Create tree
                            addResourceNode(tree, ResourceType.Map, serviceDescriptions[i].Name, webResourceLocation, availableDataFrames);
                        }
                        else
                        {
                            //Create flat structure
                            string tempName;
                            // Inside a folder the node text is still split at the first slash, so
                            // the "folder/" prefix is dropped from the displayed name.
                            TreeNode<ResourceInfo> node = createResourceNode(new ResourceInfo(
                                MapResourceBase.ToResourceDefinition(serviceDescriptions[i].Name, availableDataFrames[0]),
                                ResourceType.Map, true, true),
                                webResourceLocation, DataSourceDiscoveryImage.MapResource, serviceDescriptions[i].Name,
                                out tempName);
                            folder.Nodes.Add(node);
                        }
                    }
                    else if (serviceDescriptions[i].Type == "ImageServer")
                    {
                        ImageServiceInfo info = null;
                        // Each image service needs its own server round trip to read its pixel
                        // type and band count; the proxy is disposed even when that request
                        // throws.
                        ImageServerProxy proxy = ImageServerProxy.Create(dataSourceDefinition, serviceDescriptions[i].Name,
                            string.IsNullOrEmpty(identity) ? null : ESRI.ArcGIS.ADF.Identity.FromString(identity));
                        try
                        {
                            info = proxy.GetServiceInfo();
                        }
                        finally
                        {
                            if (proxy != null)
                                proxy.Dispose();
                        }
                        // Image services with the pixel types listed below are left out; continue
                        // moves on to the next service description.
                        switch (info.PixelType)
                        {
                            //Image services with these pixel types are not listed.
                            case rstPixelType.PT_CHAR:
                            case rstPixelType.PT_SHORT:
                            case rstPixelType.PT_ULONG:
                            case rstPixelType.PT_LONG:
                            case rstPixelType.PT_FLOAT:
                                continue;                           
                        }
                        // The band count is written into the definition so later code can build
                        // band choices from it.
                        ImageResourceDefinition imageResDef = new ImageResourceDefinition(serviceDescriptions[i].Name, info.BandCount);
                        ResourceInfo tempResInfo = new ResourceInfo(imageResDef.ToString(), ResourceType.Map, true, true);
                        if (tree != null)
                        {
                            addResourceNode(tree, tempResInfo, webResourceLocation, DataSourceDiscoveryImage.ImageMapResource, serviceDescriptions[i].Name, null);
                        }
                        else
                        {
                            string tempName;
                            TreeNode<ResourceInfo> node = createResourceNode(tempResInfo,
                                webResourceLocation, DataSourceDiscoveryImage.ImageMapResource, serviceDescriptions[i].Name,
                                out tempName);
                            folder.Nodes.Add(node);
                        }
                    }
                    else if (serviceDescriptions[i].Type == "GeocodeServer")
                    {
                        if (tree != null)
                        {
                            addResourceNode(tree, ResourceType.Geocode, serviceDescriptions[i].Name, webResourceLocation, null);
                        }
                        else
                        {
                            string tempName;
                            TreeNode<ResourceInfo> node = createResourceNode(new ResourceInfo(serviceDescriptions[i].Name, ResourceType.Geocode,
                                false, true),
                                webResourceLocation, DataSourceDiscoveryImage.GeocodeResource, serviceDescriptions[i].Name,
                                out tempName);
                            folder.Nodes.Add(node);
                        }
                    }
                    else if (serviceDescriptions[i].Type == "GPServer")
                    {
                        if (tree != null)
                        {
                            addResourceNode(tree, ResourceType.Geoprocessing, serviceDescriptions[i].Name, webResourceLocation, null);
                        }
                        else
                        {
                            string tempName;
                            TreeNode<ResourceInfo> node = createResourceNode(new ResourceInfo(serviceDescriptions[i].Name, ResourceType.Geoprocessing, false, true), 
                                webResourceLocation, DataSourceDiscoveryImage.GeoprocessingResource, serviceDescriptions[i].Name,
                                out tempName);
                            folder.Nodes.Add(node);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets additional resources and adds it to the parent FolderNode
        /// </summary>
        /// <param name="folder">The parent FolderNode.</param>
        /// <param name="resourceTypes">The resource types to include.</param>
        /// <param name="webResourceLocation">Resource location</param>
        /// <param name="error">Error raised during operation.</param>
        public void GetResourcesInFolder(FolderNode<ResourceInfo> folder, ResourceType[] resourceTypes,
            WebResourceLocation webResourceLocation, out string error)
        {
            // Error is cleared so callers can test it for null; exceptions raised while creating
            // the catalog are not caught here.
            error = null;
            using (Catalog catalog = GetCatalog())
            {
                // The identity is applied again to the new catalog only when one is configured.
                if (!string.IsNullOrEmpty(this.Identity))
                {
                    catalog.Identity = ESRI.ArcGIS.ADF.Identity.FromString(this.Identity);
                }
                ServiceDescription[] serviceDescriptions = null;
                try
                {
                    //Get service descritions for child folder.
                    serviceDescriptions = catalog.GetServiceDescriptionsEx(folder.Text);
                }
                catch (Exception e)
                {
                    error = string.Format(ResourceUtility.GetResourceString("DatasourceDiscoveryExceptionWhileGettingResourceInformation"),
                        e.Message);
                    return;
                }

                // Passing a null tree adds the resources straight into the folder node without
                // further folder grouping.
                createResourceNodes(serviceDescriptions, null, folder, resourceTypes, webResourceLocation);
            }
        }

        /// <summary>
        /// Gets configuration parameters for the current resource.
        /// </summary>
        /// <param name="resourceInfo">ResourceInfo to get the configuration parameters for.</param>
        /// <returns></returns>
        public Dictionary<string, UIParameter> GetResourceConfigParameters(ResourceInfo resourceInfo)
        {
            // Only map-type resources have configuration parameters; every other type returns
            // null.
            switch (resourceInfo.Type)
            {
                case ResourceType.Map:
                    if (ImageResourceBase.IsImageResourceDefinition(resourceInfo.ResourceDefinition))
                    {
                        //Image resource type
                        ImageResourceDefinition imageResDefinition = new ImageResourceDefinition(resourceInfo.ResourceDefinition);
                        // The band list is built from the live band count, giving names for band
                        // IDs 0 through count minus 1.
                        int bandCount = ImageResourceBase.GetBandCount(dataSourceDefinition, imageResDefinition.Service,
                            string.IsNullOrEmpty(identity) ? null : ESRI.ArcGIS.ADF.Identity.FromString(identity));
                        string[] bands = new string[bandCount];
                        for (int i = 0; i < bandCount; i++)
                        {
                            bands[i] = ImageResourceBase.BandNameFromID(i);
                        }
                        // The current description supplies the defaults shown in the UI, such as
                        // the compression quality and the bands in use.
                        GeoImageDescription desc = imageResDefinition.GetGeoImageDescription(null, 0, 0);
                        Dictionary<string, UIParameter> configParams = new Dictionary<string, UIParameter>();
                        UIParameter compressionQuality = new UIParameter(true, ResourceUtility.GetResourceString("CompressionQuality:"),
                                                                    ResourceUtility.GetResourceString("CompressionQualityHelp"),
                                                                    desc.CompressionQuality.ToString(), "100", null);
                        configParams.Add("Compression Quality", compressionQuality);

                        string defaultChoice = null;
                        UIParameter renderAsSubParameter = null;
                        // The grayscale default is the single band in use, or band 0 when the
                        // description uses several bands or none.
                        defaultChoice = desc.BandIDs.Length == 1 ? ImageResourceBase.BandNameFromID(desc.BandIDs[0]) : ImageResourceBase.BandNameFromID(0);
                        UIParameterChoice monoChoice = new UIParameterChoice();
                        monoChoice.ChoiceParameter = new UIParameter(true, ResourceUtility.GetResourceString("Grayscale:"), string.Empty,
                            defaultChoice,
                            "100", bands);

                        // The selected index is the band ID itself, which works because the band
                        // list is ordered by ID.
                        monoChoice.ChoiceParameter.ChoiceSelectedIndex = desc.BandIDs.Length == 1 ? desc.BandIDs[0] : 0;

                        UIParameter renderAs = new UIParameter(true, ResourceUtility.GetResourceString("Render as:"), string.Empty, string.Empty);

                        //Only images with more than one band can be rendered in RGB mode.
                        UIParameterChoice rgbChoice = null;
                        // A color option is offered only when the image has at least two bands.
                        if (bandCount > 1)
                        {
                            rgbChoice = new UIParameterChoice();
                            rgbChoice.ChoiceParameter = new UIParameter();
                            rgbChoice.ChoiceParameter.Label = ResourceUtility.GetResourceString("Color:");
                            rgbChoice.ChoiceParameter.SubParameters = new UIParameter[3];
                            // Red, green and blue default to the first three bands in use, falling
                            // back to bands 0, 1 and 2. With two bands and one band in use, say
                            // [1], red is band 1, green band 1, and blue falls back to the last
                            // band, index 1.
                            defaultChoice = desc.BandIDs.Length > 0 ? ImageResourceBase.BandNameFromID(desc.BandIDs[0]) : ImageResourceBase.BandNameFromID(0);
                            renderAsSubParameter = new UIParameter(true, ResourceUtility.GetResourceString("Red:"), string.Empty, defaultChoice,
                                "100", bands);
                            renderAsSubParameter.ChoiceSelectedIndex = desc.BandIDs.Length > 0 ? desc.BandIDs[0] : 0;
                            rgbChoice.ChoiceParameter.SubParameters[0] = renderAsSubParameter;
                            defaultChoice = desc.BandIDs.Length > 1 ? ImageResourceBase.BandNameFromID(desc.BandIDs[1]) : ImageResourceBase.BandNameFromID(1);
                            renderAsSubParameter = new UIParameter(true, ResourceUtility.GetResourceString("Green:"), string.Empty, defaultChoice,
                                "100", bands);
                            renderAsSubParameter.ChoiceSelectedIndex = desc.BandIDs.Length > 1 ? desc.BandIDs[1] : bandCount > 1 ? 1 : 0;
                            rgbChoice.ChoiceParameter.SubParameters[1] = renderAsSubParameter;
                            defaultChoice = desc.BandIDs.Length > 2 ? ImageResourceBase.BandNameFromID(desc.BandIDs[2]) : bandCount > 2 ? ImageResourceBase.BandNameFromID(2) :
                                ImageResourceBase.BandNameFromID(1);
                            renderAsSubParameter = new UIParameter(true, ResourceUtility.GetResourceString("Blue:"), string.Empty, defaultChoice,
                                "100", bands);
                            renderAsSubParameter.ChoiceSelectedIndex = desc.BandIDs.Length > 2 ? desc.BandIDs[2] : bandCount > 2 ? 2 : bandCount - 1;
                            rgbChoice.ChoiceParameter.SubParameters[2] = renderAsSubParameter;

                            // The color choice goes in slot 1 and the grayscale choice in slot 0,
                            // the order ApplyResourceConfiguration relies on when reading the
                            // selection back.
                            renderAs.Choices = new string[2];
                            renderAs.Choices[1] = rgbChoice.ToString();
                        }
                        else
                            renderAs.Choices = new string[1];
                        renderAs.Choices[0] = monoChoice.ToString();
                        // Color is preselected only when it is offered and the current description
                        // already uses more than one band.
                        if (rgbChoice != null && desc.BandIDs.Length > 1)
                        {
                            renderAs.ChoiceSelectedIndex = 1;
                        }
                        else
                        {
                            renderAs.ChoiceSelectedIndex = 0;
                        }
                        configParams.Add("Render as", renderAs);

                        return configParams;
                    }
                    else
                    {
                        string service, dataframe;
                        // Map services report the frames the server lists, with the current frame
                        // or the server default frame as the default value.
                        MapResourceBase.FromResourceDefinition(resourceInfo.ResourceDefinition, out service, out dataframe);
                        string datasourceResourceDef = null;
                        string[] availableDataFrames = MapResourceBase.GetDataFrames(DataSourceDefinition, service,
                            this.Identity, out datasourceResourceDef);
                        return getResourceConfigParameters(availableDataFrames, dataframe, datasourceResourceDef);
                    }
                default:
                    break;
            }
            return null;
        }
        /// <summary>
        /// Gets the additional properties for a resource in this datasource.
        /// </summary>
        /// <param name="resourceInfo">Resource to get the properties for.</param>
        /// <returns>Dictionary of name value pair of additional properties</returns>
        public Dictionary<string, string> GetResourceProperties(ResourceInfo resourceInfo)
        {
            // Returns two entries: the server, with any user name, and the service name.
            Dictionary<string, string> properties = new Dictionary<string, string>(2);
            string securityUser = string.Empty;
            ESRI.ArcGIS.ADF.Identity ident = ESRI.ArcGIS.ADF.Identity.FromString(this.Identity);
            if (ident != null && !(string.IsNullOrEmpty(ident.UserName)))
            {
                if (!string.IsNullOrEmpty(ident.Domain))
                {
                    securityUser = string.Format("({0}\\{1})", ident.Domain, ident.UserName);
                }
                else
                {
                    securityUser = string.Format("({0})", ident.UserName);
                }
            }

            string serverName = string.Format("{0} {1}- {2}", DataSourceDefinition, securityUser, ResourceUtility.GetResourceString("ArcGISServer"));
            properties.Add(ResourceUtility.GetResourceString("ServerPrompt"), serverName);
            string service, dataframe;
            
            // Image definitions carry the service directly; map definitions are split to get the
            // service, and the data frame is ignored.
            if (ImageResourceBase.IsImageResourceDefinition(resourceInfo.ResourceDefinition))
            {
                ImageResourceDefinition imageResDef = new ImageResourceDefinition(resourceInfo.ResourceDefinition);
                service = imageResDef.Service;
            }
            else
            {
                MapResourceBase.FromResourceDefinition(resourceInfo.ResourceDefinition,
                    out service, out dataframe);
            }
            properties.Add(ResourceUtility.GetResourceString("ServicePrompt"), service);
            return properties;
        }
    }
}
