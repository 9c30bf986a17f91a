namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "AddEdgeEdgeConnectivityRuleToGeometricNetwork" process. 
    ///
    /// Projects using the AddEdgeEdgeConnectivityRuleToGeometricNetwork geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class AddEdgeEdgeConnectivityRuleToGeometricNetwork : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. The properties depend on this fixed order.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public AddEdgeEdgeConnectivityRuleToGeometricNetwork()
        {
            // Eight slots. Slots 0 to 6 are filled by the developer constructor, and the output in
            // slot 7 stays null.
            m_gpParameters = new object[8];
            // Resolved once, when the object is built.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public AddEdgeEdgeConnectivityRuleToGeometricNetwork(System.Object in_geometric_network,
                                                             System.String in_from_edge_feature_class,
                                                             System.String from_edge_subtype,
                                                             System.String in_to_edge_feature_class,
                                                             System.String to_edge_subtype,
                                                             System.Object in_junction_subtypes,
                                                             System.String default_junction_subtype)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            // Arguments go into slots in signature order: network, from class and subtype, to
            // class and subtype, junction subtypes, then default junction.
            this.in_geometric_network = in_geometric_network;
            this.in_from_edge_feature_class = in_from_edge_feature_class;
            this.from_edge_subtype = from_edge_subtype;
            this.in_to_edge_feature_class = in_to_edge_feature_class;
            this.to_edge_subtype = to_edge_subtype;
            this.in_junction_subtypes = in_junction_subtypes;
            this.default_junction_subtype = default_junction_subtype;
        }

        /// <summary>
        /// Set or get the in_geometric_network value
        /// [Input Geometric Network]
        /// </summary>
        public System.Object in_geometric_network
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the in_from_edge_feature_class value
        /// [From Edge Feature Class]
        /// </summary>
        public System.String in_from_edge_feature_class
        {
            // The feature class names are stored as strings. "as" returns null for a non-string
            // value.
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the from_edge_subtype value
        /// [From Edge Subtype]
        /// </summary>
        public System.String from_edge_subtype
        {
            get { return m_gpParameters[2] as System.String; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the in_to_edge_feature_class value
        /// [To Edge Feature Class]
        /// </summary>
        public System.String in_to_edge_feature_class
        {
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the to_edge_subtype value
        /// [To Edge Subtype]
        /// </summary>
        public System.String to_edge_subtype
        {
            get { return m_gpParameters[4] as System.String; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Set or get the in_junction_subtypes value
        /// [Junction Subtypes]
        /// </summary>
        public System.Object in_junction_subtypes
        {
            // Typed as object, so a list of junction subtypes can be stored.
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Set or get the default_junction_subtype value
        /// [Default Junction Subtype]
        /// </summary>
        public System.String default_junction_subtype
        {
            // Slot 6, the last of the required inputs.
            get { return m_gpParameters[6] as System.String; }
            set { m_gpParameters[6] = value; }
        }
        /// <summary>
        /// Set or get the out_geometric_network value
        /// [Output Geometric Network]
        /// </summary>
        public System.Object out_geometric_network
        {
            // Slot 7, the last slot, which the constructor does not set.
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Replaces the directory from the config file.
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Gets the toolbox name with extension as set in the Interop Wizard.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        /// <summary>
        /// Gets the tool name as set in the ProcessClassGenerator utility.
        /// </summary>
        public string ToolName
        {
            get { return "AddEdgeEdgeConnectivityRuleToGeometricNetwork"; }
        }
        /// <summary>
        /// Gets the tool alias namespace as set in the Interop Wizard.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }
        /// <summary>
        /// Gets an array of parameters in the order defined by the tool.
        /// </summary>
        public object[] ParameterInfo
        {
            // The array itself, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // The fallback when no config override is found.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll is paired with Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // External references are not fetched during Load.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // The first match is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // The element needs a directory attribute. If it is missing, reading Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
