namespace ESRI.ArcGIS.DataManagementTools
{ 
    using System;
    using ESRI.ArcGIS.Geoprocessor;

    using ESRI.ArcGIS.DataManagementTools;
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// An interface wrapper to the ArcGIS "WarpFromFile" process. 
    ///
    /// Projects using the WarpFromFile geoprocessing tool or this wrapper,
    /// or the Geoprocessor ProcessClassGenerator automated tool 
    /// must set the TargetFrameworkProfile setting to targeting .NET 4.5.
    /// </summary>
    public class WarpFromFile : IGPProcess
    {
        /// <summary>
        /// Holds the tool parameters by position. Each property below reads and writes one fixed
        /// slot, so the indexes must match the tool's parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private String m_ToolboxDirectory;

        /// <summary>
        /// Default constructor, used by Geoprocessor's ProcessClassGenerator
        /// </summary>
        public WarpFromFile()
        {
            // Five slots, one per tool parameter. Slots never assigned stay null.
            m_gpParameters = new object[5];
            // The directory is resolved once, when the object is built. A config file added later
            // is not read again by this object.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Constructor used by developers
        /// </summary>
        public WarpFromFile(System.Object in_raster,
                            System.Object out_raster,
                            System.Object link_file)
        {
            // Same slot count as the default constructor, so both constructors give the same
            // layout.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the three required parameters are set here. Slots 3 and 4 stay null until their
            // properties are assigned.
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            this.link_file = link_file;
        }

        /// <summary>
        /// Set or get the in_raster value
        /// [Input Raster]
        /// </summary>
        public System.Object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Set or get the out_raster value
        /// [Output Raster]
        /// </summary>
        public System.Object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Set or get the link_file value
        /// [Link File]
        /// </summary>
        public System.Object link_file
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// Set or get the transformation_type value
        /// [TRANSFORMATION_TYPE]
        /// </summary>
        public System.String transformation_type
        {
            // "as" returns null when the slot is empty or holds a non-string value.
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Set or get the resampling_type value
        /// [RESAMPLING_TYPE]
        /// </summary>
        public System.String resampling_type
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
            // Assigning this replaces the directory read from the config file.
            get { return m_ToolboxDirectory; }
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
            get { return "WarpFromFile"; }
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
            // Returns the live array, not a copy. Writes into it change the property values too.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory containing the toolbox.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned unchanged when there is no config file or it has no configuration/toolbox
            // element.
            string strDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, C:\bin\Tools.dll gives C:\bin\Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo fInfo = new FileInfo(configFile);
            if (fInfo.Exists)
            {
                System.Xml.XmlDocument xDoc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the file
                // loads.
                xDoc.XmlResolver = null;
                xDoc.Load(configFile);
                // Only the first matching element is used.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");

                // A toolbox element without a directory attribute makes Attributes["directory"]
                // null here, and reading Value then throws.
                if (xNode != null)
                    strDirectory = xNode.Attributes["directory"].Value;
            }

            return strDirectory;
        }
    }
}
