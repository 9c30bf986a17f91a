namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "ImportXMLWorkspaceDocument" process. 
    ///
    /// Projects using the ImportXMLWorkspaceDocument geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class ImportXMLWorkspaceDocument : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. The indexes must follow the tool's order.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public ImportXMLWorkspaceDocument()
        {
            // Five slots. The output geodatabase in slot 4 is a separate slot from the target in
            // slot 0.
            m_gpParameters = new object[5];
            // Read once at construction. Assigning ToolboxDirectory later replaces the value.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public ImportXMLWorkspaceDocument(System.Object target_geodatabase,
                                          System.Object in_file)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // The target geodatabase is slot 0 and the XML file is slot 1. Swapping these
            // arguments swaps the tool inputs.
            this.target_geodatabase = target_geodatabase;
            this.in_file = in_file;
        }

        /// <summary>
        /// Set or get the target_geodatabase value
        /// [Target Geodatabase]
        /// </summary>
        public System.Object target_geodatabase
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the in_file value
        /// [Input File (XML)]
        /// </summary>
        public System.Object in_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the import_type value
        /// [Import Type]
        /// </summary>
        public System.String import_type
        {
            // Null when the slot is empty or when a non-string value was stored.
            get { return m_gpParameters[2] as System.String; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the config_keyword value
        /// [Configuration Keyword]
        /// </summary>
        public System.String config_keyword
        {
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the out_geodatabase value
        /// [Output Geodatabase]
        /// </summary>
        public System.Object out_geodatabase
        {
            // Typed as object, unlike the string options, so it is returned without conversion.
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the directory taken from the config file.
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
            get { return "ImportXMLWorkspaceDocument"; }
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
            // The live parameter array. Changing an element changes the matching property.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Used when no config file or toolbox element is found.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The assembly's file path plus ".config", for example Tools.dll becomes
            // Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // Stops Load from fetching any external DTD or entity.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first toolbox element under configuration is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // The directory attribute must be present when the element exists. Otherwise
                // reading Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
