namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "ExportXMLWorkspaceDocument" process. 
    ///
    /// Projects using the ExportXMLWorkspaceDocument geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class ExportXMLWorkspaceDocument : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. The property indexes must follow the tool's
        /// parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public ExportXMLWorkspaceDocument()
        {
            // Five slots. Export type, storage type and metadata stay null until they are set.
            m_gpParameters = new object[5];
            // Resolved once per instance. A later change to the config file does not affect this
            // object.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public ExportXMLWorkspaceDocument(System.Object in_data,
                                          System.Object out_file)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // Only input data and the output file are required. The other slots are left null.
            this.in_data = in_data;
            this.out_file = out_file;
        }

        /// <summary>
        /// Set or get the in_data value
        /// [Input Data]
        /// </summary>
        public System.Object in_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the out_file value
        /// [Output File (XML)]
        /// </summary>
        public System.Object out_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the export_type value
        /// [Export Type]
        /// </summary>
        public System.String export_type
        {
            // "as" gives null for an empty slot or for a stored value that is not a string.
            get { return m_gpParameters[2] as System.String; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the storage_type value
        /// [Storage Type]
        /// </summary>
        public System.String storage_type
        {
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the export_metadata value
        /// [Export Metadata]
        /// </summary>
        public System.String export_metadata
        {
            get { return m_gpParameters[4] as System.String; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // A value set here takes precedence over the one resolved from the config file.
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
            get { return "ExportXMLWorkspaceDocument"; }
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
            // The caller gets the same array the properties use, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // The fallback when the config file or its toolbox element is absent.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The config file sits beside the assembly with ".config" appended, for example
            // Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // With no resolver, Load does not fetch external resources that the XML
                // references.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first configuration/toolbox element counts.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // The element must carry a directory attribute. If it does not, reading Value
                // throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
