namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Create Unregistered Feature Class tool creates a feature class that is not registered with the geodatabase. This tool is used to create new feature classes for use in tools such as FME, which do not need to have geodatabase-specific field properties created. This tool also provides the user with the ability to choose a configuration keyword to control default geodatabase properties.
    /// </summary>
    public class CreateUnRegisteredFeatureclass : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Nine slots in tool order, ending with the derived feature class.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Create Unregistered Feature Class tool creates a feature class that is not registered with the geodatabase. This tool is used to create new feature classes for use in tools such as FME, which do not need to have geodatabase-specific field properties created. This tool also provides the user with the ability to choose a configuration keyword to control default geodatabase properties.
        /// </summary>
        public CreateUnRegisteredFeatureclass()
        {
            // Length nine matches the tool's parameters; geometry type and config keyword start
            // null although required.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Create Unregistered Feature Class tool creates a feature class that is not registered with the geodatabase. This tool is used to create new feature classes for use in tools such as FME, which do not need to have geodatabase-specific field properties created. This tool also provides the user with the ability to choose a configuration keyword to control default geodatabase properties.
        /// </summary>
        /// <param name="out_path">Output Location (required)
        ///
        /// The geodatabase, folder, or file dataset (for geodatabases only) where the unregistered feature class will be created.</param>
        /// <param name="out_name">Feature Class Name (required)
        ///
        /// The name of the new unregistered feature class.</param>
        public CreateUnRegisteredFeatureclass(object out_path, 
            string out_name)
        {
            // Same nine-slot layout as the parameterless constructor.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_path = out_path;
            // Only location and name are set; geometry_type and config_keyword must still be
            // assigned before the call.
            this.out_name = out_name;
        }

        /// <summary>
        /// Output Location (required)
        ///
        /// The geodatabase, folder, or file dataset (for geodatabases only) where the unregistered feature class will be created.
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
        /// Feature Class Name (required)
        ///
        /// The name of the new unregistered feature class.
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
        /// Geometry Type (required)
        ///
        /// The type of geometry the feature class will store.
        /// </summary>
        public string geometry_type 
        { 
            get
            {
                // Null if unset or if a non-string value sits in the slot.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Template Feature Class (optional)
        ///
        /// An input feature class whose schema will be used as a template for the new unregistered feature class.
        /// </summary>
        public object template 
        { 
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Enable M Values (optional)
        ///
        /// Specifies whether the feature class will support M values. The M value is a user-defined value or measure that is stored in each coordinate.
        ///
        /// Disabled—M values will not be supported (default)
        ///
        /// Enabled—M values will be supported
        /// </summary>
        public string has_m 
        { 
            get
            {
                // Stored as a string such as the enabled or disabled keyword; nothing here
                // validates it.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Enable Z Values (optional)
        ///
        /// Specifies whether the feature class will support Z values. Z values represent a height value associated with each location in a surface model. This value is often measured from some vertical datum such as sea level (for oceanographic data). Unlike most coordinates that are recorded on a flat plane, a third coordinate value (z) is recorded that represents a height above or below that plane.
        ///
        /// Disabled—Z values will not be supported (default)
        ///
        /// Enabled—Z values will be supported
        /// </summary>
        public string has_z 
        { 
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// Coordinate System (optional)
        ///
        /// The spatial reference for the feature class.
        /// </summary>
        public object spatial_reference 
        { 
            get
            {
                // Held as any object, e.g. a spatial reference or its text form, without
                // conversion.
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// Configuration Keyword (required)
        ///
        /// The configuration keyword specifies field properties in the geodatabase, such as default values for tolerance and resolution as well as whether features can have Z or M values and are enabled for z-aware functions like interpolate line.
        ///
        /// The list of configurations keywords includes the CreateFeatureclass/configurationKeyword keyword values from the esriSystem.pcf file, which contains configurations for geodatabases, geographic datasets, and shapefiles. The configuration keyword specifies field properties in the geodatabase, such as default values for tolerance and resolution. For example, geodatabaseSingle specifies a tolerance for a geodatabase that supports a tolerance value of 0.001 meters. XYTolerance5mGrid specifies a tolerance for a shapefile that supports a tolerance value of 5 meters.
        /// </summary>
        public string config_keyword 
        { 
            get
            {
                // Required by the tool but not by either constructor; it is null until set.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>
        /// Output Feature Class (derived)
        /// </summary>
        public object out_feature_class 
        { 
            get
            {
                // Derived output slot; null until filled.
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "CreateUnRegisteredFeatureclass";}}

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
        /// Resolves the toolbox directory from the config file next to the assembly, else the
        /// placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // The config name appends ".config" to the full assembly path.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // Loading does not resolve DTDs or external entities.
                xmlConfig.XmlResolver = null;
                // A malformed file throws from the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // The directory attribute must be present on a found element or Value throws.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
