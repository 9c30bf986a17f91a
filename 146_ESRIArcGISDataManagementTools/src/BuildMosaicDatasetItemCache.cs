namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Build Mosaic Dataset Item Cache tool simply defines the raster catalog item cache but does not actually write the cached data. Cache writing occurs when data is retrieved by clients for mosaic dataset visualization.
    /// </summary>
    public class BuildMosaicDatasetItemCache : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Twelve slots in tool order, with integer and double settings boxed in place.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Build Mosaic Dataset Item Cache tool simply defines the raster catalog item cache but does not actually write the cached data. Cache writing occurs when data is retrieved by clients for mosaic dataset visualization.
        /// </summary>
        public BuildMosaicDatasetItemCache()
        {
            // Length twelve matches the tool's parameters; every slot starts null, including the
            // numeric ones.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Build Mosaic Dataset Item Cache tool simply defines the raster catalog item cache but does not actually write the cached data. Cache writing occurs when data is retrieved by clients for mosaic dataset visualization.
        /// </summary>
        /// <param name="in_mosaic_dataset">Mosaic Dataset (required)
        ///
        /// The mosaic dataset for which you want to create items and build their cache.</param>
        public BuildMosaicDatasetItemCache(object in_mosaic_dataset)
        {
            // Same twelve-slot layout as the parameterless constructor.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the mosaic dataset is set; the required cache settings stay null until
            // assigned.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        /// <summary>
        /// Mosaic Dataset (required)
        ///
        /// The mosaic dataset for which you want to create items and build their cache.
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
        /// Where Clause (optional)
        ///
        /// An optional expression that filters the source rasters in the mosaic dataset based on their attributes. When an expression is defined, only rows that are used in rendering or processing the mosaic dataset are processed for cache generation. If no expression is defined, all source paths are processed.
        /// </summary>
        public object where_clause 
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
        /// Define Cache (required)
        ///
        /// Defines the cache size and path. One of the items created has a cache defined by the values you set in this parameter.
        /// </summary>
        public string define_cache 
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
        /// Generate Cache (required)
        ///
        /// Specifies whether the raster catalog item should serve out the cache, or generate and write cache based on caching extent and cache properties from the extent property of the mosaic dataset.
        /// </summary>
        public string generate_cache 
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
        /// Item Cache Folder (optional)
        ///
        /// The folder where the cached data will be stored.
        /// </summary>
        public object item_cache_folder 
        { 
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Compression Method (required)
        ///
        /// Defines the compression method used to write out the image cache.
        ///
        /// The valid values are:
        ///
        /// JPEG—Creates a JPEG file for the cache.
        /// PNG—Creates a PNG file for the cache.
        /// PNG8—Creates a PNG8 file for the cache.
        /// PNG24—Creates a PNG24 file for the cache.
        /// PNG32—Creates a PNG32 file for the cache.
        /// MIXED—Creates a mixed PNG or JPEG file for the cache. If the image has transparent pixels, a PNG file is created to preserve the transparency; otherwise, a JPEG file is created to optimize the file size.
        /// TIFF—Creates a TIFF file for the cache.
        /// </summary>
        public string compression_method 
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
        /// Compression Quality (required)
        ///
        /// A value between 1 and 100. Increasing the compression quality preserves image quality but increases the size of the cache image. Decreasing the compression quality decreases the size of the cache image but distorts the image.
        /// </summary>
        public int compression_quality 
        { 
            get
            {
                // Unboxing throws when the slot is still null, so set compression_quality before
                // reading it; a non-int boxed value, e.g. a long put in through ParameterInfo,
                // also throws.
                return (int)m_gpParameters[6];
            }
            set
            {
                // Stored boxed as int; the 1 to 100 range is not checked here.
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// Maximum Number of Rows (required)
        ///
        /// An integer value to limit the number of rows of the image cache.
        /// </summary>
        public int max_allowed_rows 
        { 
            get
            {
                // Throws on read while unset, because a null slot cannot be unboxed to int.
                return (int)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>
        /// Maximum Number of Columns (required)
        ///
        /// An integer value to limit the number of columns of the image cache.
        /// </summary>
        public int max_allowed_columns 
        { 
            get
            {
                // Same unboxing rule: unset or non-int contents throw on read.
                return (int)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>
        /// Request Size Type (required)
        ///
        /// Defines the size of cache that will be created to serve each client request. The default value is PERCENT, which will create a cache with the same extent as the client's display extent.
        /// </summary>
        public string request_size_type 
        { 
            get
            {
                // Returned as null if unset, even though PERCENT is the tool's documented default.
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        /// <summary>
        /// Request Size (required)
        ///
        /// When the requested size type is PERCENT, the cache extent will be some percentage of the output display size. The typical value for this property is 100, which implies that the cache extent will be 100 percent of the output display size.
        ///
        /// When the request size type is AREA, the request size will be an area size. The typical value of this property is 16,000,000 square map units.
        /// </summary>
        public double request_size 
        { 
            get
            {
                // Unboxing requires a boxed double exactly; an int placed in the slot, such as 100
                // rather than 100.0, throws on read, as does null.
                return (double)m_gpParameters[10];
            }
            set
            {
                // Assigning through this property always boxes a double, so values set here read
                // back safely.
                m_gpParameters[10] = value;
            }
        }

        /// <summary>
        /// Output Mosaic Dataset (optional)
        /// </summary>
        public object out_mosaic_dataset 
        { 
            get
            {
                // Optional output slot; null means nothing is passed.
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "BuildMosaicDatasetItemCache";}}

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
        /// Returns the config file's toolbox directory or the placeholder if none is found.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly path with ".config" added.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // Loading will not resolve DTDs or external entities.
                xmlConfig.XmlResolver = null;
                // Malformed config XML throws out of the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // If the element exists it must carry directory, otherwise reading Value throws.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
