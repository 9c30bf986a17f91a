namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "CheckGeometry" process. 
    ///
    /// Projects using the CheckGeometry geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class CheckGeometry : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public CheckGeometry()
        {
            // Two slots, and both are filled by the developer constructor.
            m_gpParameters = new object[2];
            // Resolved once per instance.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public CheckGeometry(System.Object in_features,
                             System.Object out_table)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            // The input features are slot 0 and the output table is slot 1. Swapping the arguments
            // swaps these roles.
            this.in_features = in_features;
            this.out_table = out_table;
        }

        /// <summary>
        /// Set or get the in_features value
        /// [Input Features]
        /// </summary>
        public System.Object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the out_table value
        /// [Output Table]
        /// </summary>
        public System.Object out_table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // A value set here replaces the config-file value.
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
            get { return "CheckGeometry"; }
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
            // The caller gets the array itself, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // The default when no config override exists.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll is paired with Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // External resources are not fetched during Load.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first toolbox element is read.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // The element requires a directory attribute. Otherwise reading Value throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
