namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "AddEdgeJunctionConnectivityRuleToGeometricNetwork" process. 
    ///
    /// Projects using the AddEdgeJunctionConnectivityRuleToGeometricNetwork geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class AddEdgeJunctionConnectivityRuleToGeometricNetwork : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public AddEdgeJunctionConnectivityRuleToGeometricNetwork()
        {
            // Eleven slots. The default junction, the four cardinality limits and the output start
            // null.
            m_gpParameters = new object[11];
            // Read once at construction.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public AddEdgeJunctionConnectivityRuleToGeometricNetwork(System.Object in_geometric_network,
                                                                 System.String in_edge_feature_class,
                                                                 System.String edge_subtype,
                                                                 System.String in_junction_feature_class,
                                                                 System.String junction_subtype)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            // Only slots 0 to 4 are filled here: network, edge class and subtype, junction class
            // and subtype.
            this.in_geometric_network = in_geometric_network;
            this.in_edge_feature_class = in_edge_feature_class;
            this.edge_subtype = edge_subtype;
            this.in_junction_feature_class = in_junction_feature_class;
            this.junction_subtype = junction_subtype;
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
        /// Set or get the in_edge_feature_class value
        /// [Edge Feature Class]
        /// </summary>
        public System.String in_edge_feature_class
        {
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the edge_subtype value
        /// [Edge Subtype]
        /// </summary>
        public System.String edge_subtype
        {
            get { return m_gpParameters[2] as System.String; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the in_junction_feature_class value
        /// [Junction Feature Class]
        /// </summary>
        public System.String in_junction_feature_class
        {
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the junction_subtype value
        /// [Junction Subtype]
        /// </summary>
        public System.String junction_subtype
        {
            get { return m_gpParameters[4] as System.String; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Set or get the default_junction value
        /// [Default Junction Subtype]
        /// </summary>
        public System.String default_junction
        {
            // Null for an empty slot or a non-string value.
            get { return m_gpParameters[5] as System.String; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Set or get the edge_min value
        /// [Edge Minimum]
        /// </summary>
        public System.Int32 edge_min
        {
            // Unboxes to Int32. Reading this before it is set throws, because a null slot cannot
            // be unboxed to Int32.
            get { return  (System.Int32)m_gpParameters[6] ; }
            // The value is stored boxed. Any Int32 is accepted, and no range is checked here.
            set { m_gpParameters[6] = value; }
        }
        /// <summary>
        /// Set or get the edge_max value
        /// [Edge Maximum]
        /// </summary>
        public System.Int32 edge_max
        {
            // Read only after assignment, for the same unboxing reason as edge_min.
            get { return  (System.Int32)m_gpParameters[7] ; }
            set { m_gpParameters[7] = value; }
        }
        /// <summary>
        /// Set or get the junction_min value
        /// [Junction Minimum]
        /// </summary>
        public System.Int32 junction_min
        {
            // Throws when unset. Set it first.
            get { return  (System.Int32)m_gpParameters[8] ; }
            set { m_gpParameters[8] = value; }
        }
        /// <summary>
        /// Set or get the junction_max value
        /// [Junction Maximum]
        /// </summary>
        public System.Int32 junction_max
        {
            // Read only after assignment. A null slot throws when cast to Int32.
            get { return  (System.Int32)m_gpParameters[9] ; }
            set { m_gpParameters[9] = value; }
        }
        /// <summary>
        /// Set or get the out_geometric_network value
        /// [Output Geometric Network]
        /// </summary>
        public System.Object out_geometric_network
        {
            // The output is the last slot, index 10, after the four limits.
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the resolved directory.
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
            get { return "AddEdgeJunctionConnectivityRuleToGeometricNetwork"; }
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
            // The live array. Writes through it change the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when no config file or toolbox element exists.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The assembly path plus ".config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // Load does not resolve external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first configuration/toolbox element is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // The element must carry a directory attribute. Otherwise reading Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
