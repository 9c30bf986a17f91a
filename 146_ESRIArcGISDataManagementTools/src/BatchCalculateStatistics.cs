namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Batch Calculate Statistics tool builds statistics for multiple raster datasets at a time.
    /// </summary>
    public class BatchCalculateStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Six slots in tool order; the two skip counts are boxed integers.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Batch Calculate Statistics tool builds statistics for multiple raster datasets at a time.
        /// </summary>
        public BatchCalculateStatistics()
        {
            // Length six matches the tool's parameters.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Batch Calculate Statistics tool builds statistics for multiple raster datasets at a time.
        /// </summary>
        /// <param name="Input_Raster_Datasets">Raster Datasets (required)
        ///
        /// The raster datasets for which statistics are being built.</param>
        public BatchCalculateStatistics(object Input_Raster_Datasets)
        {
            // Same layout as the parameterless constructor.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Raster_Datasets = Input_Raster_Datasets;
        }

        /// <summary>
        /// Raster Datasets (required)
        ///
        /// The raster datasets for which statistics are being built.
        /// </summary>
        public object Input_Raster_Datasets 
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
        /// Number of Columns to Skip (optional)
        ///
        /// An integer value that specifies the number of columns to skip between each pixel reported.
        /// </summary>
        public int Number_of_columns_to_skip 
        { 
            get
            {
                // Throws when unset or when the slot holds a non-int, because of the unboxing
                // cast.
                return (int)m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// Number of Rows to Skip (optional)
        ///
        /// An integer value that specifies the number of rows to skip between each row of pixels reported.
        /// </summary>
        public int Number_of_rows_to_skip 
        { 
            get
            {
                // Same rule as the column count: assign before reading.
                return (int)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Ignore Values (optional)
        ///
        /// Specifies a NoData value for the input raster.
        /// </summary>
        public object Ignore_values 
        { 
            get
            {
                // Stored as given; null means no ignore values are passed.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Skip Existing (optional)
        ///
        /// Skip calculating statistics when the input raster already has statistics associated with it.
        /// </summary>
        public string Skip_Existing 
        { 
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Succeeded (Output)
        /// </summary>
        public string Batch_Calculate_Statistics_Succeeded 
        { 
            get
            {
                // Output slot; null until a string is written.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "BatchCalculateStatistics";}}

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
        /// Returns the config-supplied toolbox directory or the placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Config path is the assembly location with ".config" appended.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // No resolver, so DTDs and external entities are not loaded.
                xmlConfig.XmlResolver = null;
                // Load failures propagate from the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // When the element exists, a missing directory attribute throws on Value.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
