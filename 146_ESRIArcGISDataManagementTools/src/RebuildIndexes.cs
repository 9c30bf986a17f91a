namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "RebuildIndexes" process. 
    ///
    /// Projects using the RebuildIndexes geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class RebuildIndexes : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public RebuildIndexes()
        {
            // Five slots. Datasets, the delta-only option and the output stay null until set.
            m_gpParameters = new object[5];
            // Read once at construction.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public RebuildIndexes(System.Object input_database,
                              System.String include_system)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // The workspace and include-system option are required and fill slots 0 and 1.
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
            // Null for an empty slot or a non-string value.
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the in_datasets value
        /// [Datasets to Rebuild Indexes on]
        /// </summary>
        public System.Object in_datasets
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the delta_only value
        /// [Delta tables only]
        /// </summary>
        public System.String delta_only
        {
            // Slot 3. This layout differs from AnalyzeDatasets, which has three table options
            // here.
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the out_workspace value
        /// [Output Workspace]
        /// </summary>
        public System.Object out_workspace
        {
            // The output workspace is slot 4 in this tool.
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
            get { return "RebuildIndexes"; }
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
            // The live parameter array.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when no override is configured.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The assembly path plus ".config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // Stops external DTDs and entities from loading.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // The first match wins.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // A directory attribute is needed. If it is missing, reading Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
