namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "ClearWorkspaceCache" process. 
    ///
    /// Projects using the ClearWorkspaceCache geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class ClearWorkspaceCache : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public ClearWorkspaceCache()
        {
            // Two slots. This class has only the default constructor, so in_data must be set
            // through its property.
            m_gpParameters = new object[2];
            // Resolved once, when the object is built.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Set or get the in_data value
        /// [in_data]
        /// </summary>
        public System.Object in_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the out_results value
        /// [Derived Output]
        /// </summary>
        public System.String out_results
        {
            // The derived output, typed as string. "as" returns null for a non-string value.
            get { return m_gpParameters[1] as System.String; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Gets the fully qualified name of the directory containing the toolbox
        /// Enables the toolbox to referance other tools in the same toolbox.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Overrides the directory from the config file.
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
            get { return "ClearWorkspaceCache"; }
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
            // The live array, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when no config override is found.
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
                // Only the first matching element is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // A directory attribute is required on the element. Otherwise reading Value
                // throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
