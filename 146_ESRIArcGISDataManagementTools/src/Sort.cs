namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Sort tool creates a new feature class or table in which the rows are sorted based on the specified field or set of fields.
    /// <para>The values in the specified field(s) can be sorted in either ascending or descending order. The tool warns you if the output dataset already exists.</para>
    /// </summary>
    public class Sort : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: input, output, sort fields, spatial method.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Sort tool creates a new feature class or table in which the rows are sorted based on the specified field or set of fields.
        /// <para>The values in the specified field(s) can be sorted in either ascending or descending order. The tool warns you if the output dataset already exists.</para>
        /// </summary>
        public Sort()
        {
            // Length four matches the tool's parameters.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Sort tool creates a new feature class or table in which the rows are sorted based on the specified field or set of fields.
        /// <para>The values in the specified field(s) can be sorted in either ascending or descending order. The tool warns you if the output dataset already exists.</para>
        /// </summary>
        /// <param name="in_dataset">Input Dataset (required)
        ///
        /// The feature class or table that will be sorted.</param>
        /// <param name="out_dataset">Output Dataset (required)
        ///
        /// The new feature class or table that will be created as a result of this tool. This must be a new name.</param>
        /// <param name="sort_field">Sort Field (required)
        ///
        /// One or more fields whose values are used to sort the dataset.</param>
        public Sort(object in_dataset, 
            object out_dataset, 
            object sort_field)
        {
            // Same layout in both constructors.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_dataset = in_dataset;
            this.out_dataset = out_dataset;
            // The three required arguments go to slots 0 to 2 in the tool's order;
            // spatial_sort_method stays null.
            this.sort_field = sort_field;
        }

        /// <summary>
        /// Input Dataset (required)
        ///
        /// The feature class or table that will be sorted.
        /// </summary>
        public object in_dataset 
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
        /// Output Dataset (required)
        ///
        /// The new feature class or table that will be created as a result of this tool. This must be a new name.
        /// </summary>
        public object out_dataset 
        { 
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// Sort Field (required)
        ///
        /// One or more fields whose values are used to sort the dataset.
        /// </summary>
        public object sort_field 
        { 
            get
            {
                // Stored as given, one field or a list of fields with directions; no parsing here.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Spatial Sort Method (optional)
        ///
        /// Specifies a spatial sort of UR (upper right) or LL (lower left). The spatial configuration will be calculated from the feature extents like a z or hilbert order.
        /// </summary>
        public string spatial_sort_method 
        { 
            get
            {
                // Null when unset, in which case no spatial method is passed.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "Sort";}}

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
        /// Reads the toolbox folder from the config file beside the assembly, else the placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Example: C:\bin\Tools.dll is paired with C:\bin\Tools.dll.config.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // Resolution of DTDs and external entities is disabled.
                xmlConfig.XmlResolver = null;
                // Malformed XML throws from the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // A found element must carry directory, otherwise reading Value throws.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
