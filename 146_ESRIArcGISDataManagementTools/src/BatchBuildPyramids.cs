namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Batch Build Pyramids tool builds pyramids for multiple raster datasets at a time.
    /// </summary>
    public class BatchBuildPyramids : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Eight slots in tool order, two of them boxed integers.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Batch Build Pyramids tool builds pyramids for multiple raster datasets at a time.
        /// </summary>
        public BatchBuildPyramids()
        {
            // Length eight matches the tool; all slots start null.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Batch Build Pyramids tool builds pyramids for multiple raster datasets at a time.
        /// </summary>
        /// <param name="Input_Raster_Datasets">Raster Datasets (required)
        ///
        /// The raster datasets for which pyramids are being built.</param>
        public BatchBuildPyramids(object Input_Raster_Datasets)
        {
            // Same eight-slot layout as the parameterless constructor.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the raster list is set; optional settings stay null and are not passed.
            this.Input_Raster_Datasets = Input_Raster_Datasets;
        }

        /// <summary>
        /// Raster Datasets (required)
        ///
        /// The raster datasets for which pyramids are being built.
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
        /// Pyramid Levels (optional)
        /// </summary>
        public int Pyramid_levels 
        { 
            get
            {
                // Reading before assignment throws, since null cannot be unboxed to int; a non-int
                // boxed value throws too.
                return (int)m_gpParameters[1];
            }
            set
            {
                // Boxes the value as int; no range is enforced here.
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// Skip First Pyramid Level (optional)
        ///
        /// Specifies whether you want to exclude the building of the first pyramid level in your pyramid build process.
        ///
        /// This option may be useful when you want to avoid building the first pyramid level due to sparse data distribution in an enterprise geodatabase.
        /// </summary>
        public string Skip_first_level 
        { 
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Resampling Technique (optional)
        ///
        /// Specifies which resampling technique you want to use when building the pyramid.
        ///
        /// Nearest—The dominant value (the value that covers the majority of the area) out of the nxn input cell block. For the nearest resampling technique, the output value is always one of the original values in the input dataset.
        ///
        /// Average—The average of all the values in the nxn input cell block.
        ///
        /// Bilinear—The weighted linear average of the four nearest cell centers, based on the distance to each cell center (weighted linear average of the cluster of the four surrounding cell centers)..
        ///
        /// Cubic—A cubic convolution based on a distance weighting of the 16 nearest cell centers (cubic convolution of the cluster of the 16 surrounding cell centers).
        /// </summary>
        public string Pyramid_resampling_technique 
        { 
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Compression Technique (optional)
        /// </summary>
        public string Pyramid_compression_type 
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
        /// Compression Quality (optional)
        ///
        /// Compression quality is the preservation of image data over multiple uses. A value of 75 is typical.
        /// </summary>
        public int Compression_quality 
        { 
            get
            {
                // Unset reads throw; the typical 75 is not applied as a default by this class.
                return (int)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// Skip Existing (optional)
        ///
        /// Specifies that you want to skip building pyramids when the input raster already has pyramids associated with it.
        /// </summary>
        public string Skip_Existing 
        { 
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// Succeeded (Output)
        /// </summary>
        public string Batch_Build_Pyramids_Succeeded 
        { 
            get
            {
                // Output slot; returns null until a string is stored there.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "BatchBuildPyramids";}}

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
        /// Reads the toolbox directory from the assembly's config file, else the placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // The file looked for is the assembly path plus ".config".
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // The loader does not resolve DTDs or external entities.
                xmlConfig.XmlResolver = null;
                // Malformed XML throws and stops construction.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // The directory attribute is required on a found element; without it Value throws.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
