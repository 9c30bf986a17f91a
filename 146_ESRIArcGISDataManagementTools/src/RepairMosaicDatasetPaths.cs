namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The input mosaic dataset checks for broken source rasters and will either skip them from consideration in processing and rendering (the default behavior), or repairs the mosaic dataset by specifying a new path in the PathMapping table in the geodatabase so that the tools in the Mosaic Dataset toolset can work correctly.
    /// </summary>
    public class RepairMosaicDatasetPaths : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four parameter slots in tool order: input mosaic, path mapping, where clause, output
        /// mosaic.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The input mosaic dataset checks for broken source rasters and will either skip them from consideration in processing and rendering (the default behavior), or repairs the mosaic dataset by specifying a new path in the PathMapping table in the geodatabase so that the tools in the Mosaic Dataset toolset can work correctly.
        /// </summary>
        public RepairMosaicDatasetPaths()
        {
            // The length must match the tool's four parameters; unset slots remain null.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The input mosaic dataset checks for broken source rasters and will either skip them from consideration in processing and rendering (the default behavior), or repairs the mosaic dataset by specifying a new path in the PathMapping table in the geodatabase so that the tools in the Mosaic Dataset toolset can work correctly.
        /// </summary>
        /// <param name="in_mosaic_dataset">Input Mosaic Dataset (required)
        ///
        /// The mosaic dataset to be checked for broken source rasters.</param>
        /// <param name="paths_list">Path Mapping (optional)
        ///
        /// Provides a comma separated set of from and to path combinations in a single string to be used instead of providing a table and field names. The pairs are processed in an alternating from and to fashion. The string can be built through manual means or programmatically using Python list parsing.
        ///
        /// The number of from paths does not need to match the number of to paths. For example, the string C:/Image/Old,C:/Image/New would replace C:/Image/Old with C:/Image/New.</param>
        public RepairMosaicDatasetPaths(object in_mosaic_dataset, 
            object paths_list)
        {
            // Both constructors allocate the same four slots so properties index identically
            // either way.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            // paths_list is stored as given; pairing of from and to paths is left to the tool,
            // this class does not parse or check it.
            this.paths_list = paths_list;
        }

        /// <summary>
        /// Input Mosaic Dataset (required)
        ///
        /// The mosaic dataset to be checked for broken source rasters.
        /// </summary>
        public object in_mosaic_dataset 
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
        /// Path Mapping (optional)
        ///
        /// Provides a comma separated set of from and to path combinations in a single string to be used instead of providing a table and field names. The pairs are processed in an alternating from and to fashion. The string can be built through manual means or programmatically using Python list parsing.
        ///
        /// The number of from paths does not need to match the number of to paths. For example, the string C:/Image/Old,C:/Image/New would replace C:/Image/Old with C:/Image/New.
        /// </summary>
        public object paths_list 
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
        /// Where Clause (optional)
        ///
        /// An optional expression that filters which paths you want to replace. Using the above example, instead of replacing all C:/Image/Old paths with C:/Image/New, you can provide an expression such as image_id=2134, where 2134 is the ObjectID of a raster, to replace the path of only that raster.
        /// </summary>
        public object where_clause 
        { 
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                // Filled only when set; a null slot means the where clause is not passed.
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// An optional mosaic dataset that can be created from the repair path outputs. This is needed only when your source data is in a geodatabase then moved to a file system. To enable a mosaic dataset to work, create a file geodatabase in the output file directory prior to running the tool so that a mosaic dataset can be constructed.
        /// </summary>
        public object out_mosaic_dataset 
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
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "RepairMosaicDatasetPaths";}}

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
        /// Falls back to the placeholder unless the config file has a toolbox element with a
        /// directory attribute.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Path is the executing assembly's location plus ".config", so the file must sit next
            // to this library, not the host program.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // Clearing the resolver keeps loading from reaching out for DTDs or external
                // entities.
                xmlConfig.XmlResolver = null;
                // A file that is not well-formed XML makes Load throw, failing construction.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // When the element exists its directory attribute is required; a missing attribute
                // throws on Value.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
