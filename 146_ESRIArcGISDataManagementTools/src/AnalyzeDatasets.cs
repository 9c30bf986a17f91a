namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "AnalyzeDatasets" process. 
    ///
    /// Projects using the AnalyzeDatasets geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class AnalyzeDatasets : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. Slot order must match the tool's parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public AnalyzeDatasets()
        {
            // Seven slots. Datasets, the three analyze options and the output stay null until set.
            m_gpParameters = new object[7];
            // Resolved once per instance.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public AnalyzeDatasets(System.Object input_database,
                               System.String include_system)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            // The workspace and the include-system option are both required and fill slots 0 and
            // 1.
            this.input_database = input_database;
            this.include_system = include_system;
        }

        /// <summary>
        /// Set or get the input_database value
        /// [Input Workspace]
        /// </summary>
        public System.Object input_database
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the include_system value
        /// [Include Archiving System Tables]
        /// </summary>
        public System.String include_system
        {
            // "as" yields null for an empty slot or a non-string value.
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the in_datasets value
        /// [Datasets to examine]
        /// </summary>
        public System.Object in_datasets
        {
            // Typed as object, so a list of datasets can be stored as is.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the analyze_base value
        /// [Base tables (BUSINESS, base feature class, relationship, and base object tables)]
        /// </summary>
        public System.String analyze_base
        {
            // Slots 3 to 5 are the base, delta and archive options, in that fixed order.
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the analyze_delta value
        /// [Delta tables (adds, deletes, and base__H tables)]
        /// </summary>
        public System.String analyze_delta
        {
            get { return m_gpParameters[4] as System.String; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Set or get the analyze_archive value
        /// [Archive tables (base__H tables)]
        /// </summary>
        public System.String analyze_archive
        {
            get { return m_gpParameters[5] as System.String; }
            set { m_gpParameters[5] = value; }
        }
        /// <summary>
        /// Set or get the out_workspace value
        /// [Output Workspace]
        /// </summary>
        public System.Object out_workspace
        {
            // The output workspace is the last slot, index 6.
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return "AnalyzeDatasets"; }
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
            // Returns the array itself, so external writes reach the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // The fallback when no config file or toolbox element exists.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll becomes Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // Load does not fetch external references.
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
