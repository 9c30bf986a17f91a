namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Create Unregistered Table tool creates a DBF table or table in a geodatabase that is not registered with the geodatabase. This tool is used to create new tables for use in tools such as FME, which do not need to have geodatabase-specific field properties created. This tool also provides the user with the ability to choose a configuration keyword to control default geodatabase properties.
    /// </summary>
    public class CreateUnRegisteredTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Five slots: location, name, template, config keyword, derived table.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Create Unregistered Table tool creates a DBF table or table in a geodatabase that is not registered with the geodatabase. This tool is used to create new tables for use in tools such as FME, which do not need to have geodatabase-specific field properties created. This tool also provides the user with the ability to choose a configuration keyword to control default geodatabase properties.
        /// </summary>
        public CreateUnRegisteredTable()
        {
            // Length five matches the tool; config_keyword starts null although required.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Create Unregistered Table tool creates a DBF table or table in a geodatabase that is not registered with the geodatabase. This tool is used to create new tables for use in tools such as FME, which do not need to have geodatabase-specific field properties created. This tool also provides the user with the ability to choose a configuration keyword to control default geodatabase properties.
        /// </summary>
        /// <param name="out_path">Output Location (required)
        ///
        /// The geodatabase or folder where the unregistered table will be created.</param>
        /// <param name="out_name">Table Name (required)
        ///
        /// The name of the new unregistered table, which includes the file extension if the table is to be a DBF.</param>
        public CreateUnRegisteredTable(object out_path, 
            string out_name)
        {
            // Same slot layout as the parameterless constructor.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_path = out_path;
            // The name is passed as given, including any .dbf extension; nothing here adds one.
            this.out_name = out_name;
        }

        /// <summary>
        /// Output Location (required)
        ///
        /// The geodatabase or folder where the unregistered table will be created.
        /// </summary>
        public object out_path 
        { 
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>
        /// Table Name (required)
        ///
        /// The name of the new unregistered table, which includes the file extension if the table is to be a DBF.
        /// </summary>
        public string out_name 
        { 
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// Template Table (optional)
        ///
        /// An input table whose schema will be used as a template for the new unregistered table.
        /// </summary>
        public object template 
        { 
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Configuration Keyword (required)
        ///
        /// The configuration keyword specifies field properties in the geodatabase, such as default values for tolerance and resolution as well as whether features can have Z or M values and are enabled for z-aware functions like interpolate line.
        ///
        /// Among the list of configurations keywords are the CreateFeatureclass/configurationKeyword keyword values from the esriSystem.pcf file. The pcf contains configurations for geodatabases, geographic datasets, and shapefiles. The configuration keyword specifies field properties that you want to use for the new geodatabase, such as default values for tolerance and resolution. For example, the option for geodatabaseSingle specifies a tolerance for the geodatabase that supports a tolerance value of 0.001meters. XYTolerance5mGrid specifies a tolerance for a shapefile (*.shp) that supports a tolerance value of 5 meters.
        /// </summary>
        public string config_keyword 
        { 
            get
            {
                // Returns null when unset, so callers must set it before running the tool.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Output Table (derived)
        /// </summary>
        public object out_table 
        { 
            get
            {
                // Derived output; null until filled.
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "CreateUnRegisteredTable";}}

        /// <summary>
        /// Gets the toolbox name
        /// </summary>
        public string ToolboxName { get {return "Data Management Tools.tbx";}}

        /// <summary>
        /// Retrieve the toolbox alias
        /// </summary>
        public string Alias { get {return "management";}}
        /// <summary>
        /// The parameter info
        /// </summary>
        public object[] ParameterInfo { get {return m_gpParameters;}}
        /// <summary>
        /// Returns the config file's toolbox directory or the placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Config path is the assembly location plus ".config".
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // No resolver, so referenced DTDs and entities are not fetched.
                xmlConfig.XmlResolver = null;
                // Load errors abort construction.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // A toolbox element without directory throws on Value.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
