namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Export Mosaic Dataset Paths tool exports the entire full paths or browsing paths of source rasters to a table. The table is prepended with rows of source rasters that are nested within folders, database connection files (.sde files), services, or .lyr files. You can choose to export the paths or just the parent directories.
    /// </summary>
    public class ExportMosaicDatasetPaths : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Holds the five tool parameters in the tool's own order; slot index is the position the
        /// geoprocessor sees, so reordering properties or indexes changes which argument each value
        /// is bound to.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Either the directory read from the config file or the placeholder text, and callers may
        /// overwrite it through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Export Mosaic Dataset Paths tool exports the entire full paths or browsing paths of source rasters to a table. The table is prepended with rows of source rasters that are nested within folders, database connection files (.sde files), services, or .lyr files. You can choose to export the paths or just the parent directories.
        /// </summary>
        public ExportMosaicDatasetPaths()
        {
            // The length must equal the tool's parameter count, five here; unset optional slots
            // stay null.
            m_gpParameters = new object[5];
            // Reads the config file on every construction, so a changed file is picked up by the
            // next instance.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Export Mosaic Dataset Paths tool exports the entire full paths or browsing paths of source rasters to a table. The table is prepended with rows of source rasters that are nested within folders, database connection files (.sde files), services, or .lyr files. You can choose to export the paths or just the parent directories.
        /// </summary>
        /// <param name="in_mosaic_dataset">Input Mosaic Dataset (required)
        ///
        /// The mosaic dataset that you want to export the source paths from.</param>
        /// <param name="out_table">Output Table (required)
        ///
        /// The table that will contain the exported source paths.</param>
        public ExportMosaicDatasetPaths(object in_mosaic_dataset, 
            object out_table)
        {
            // Sized exactly as in the parameterless constructor so both paths produce the same
            // slot layout.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // Only the two required inputs are filled here; where_clause, export_mode and
            // types_of_paths stay null until set.
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.out_table = out_table;
        }

        /// <summary>
        /// Input Mosaic Dataset (required)
        ///
        /// The mosaic dataset that you want to export the source paths from.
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
        /// Output Table (required)
        ///
        /// The table that will contain the exported source paths.
        /// </summary>
        public object out_table 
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
        /// An optional expression that filters the source rasters in the mosaic dataset based on their attributes. When an expression is defined, only rows that are used in rendering or processing the mosaic dataset are exported to the tables. If no expression is defined, all source paths are exported.
        /// </summary>
        public object where_clause 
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
        /// Export mode (required)
        /// <para>FULL_PATHS—Only export full paths of the source rasters.</para>
        /// <para>BROWSE_PATHS—Exports mixed full and browse paths of the source rasters. Use a value of BROWSE_PATHS when you want the parent directory or folder exported as a browsable path. Exporting browse paths allows you to copy the data within a folder to a new location.</para>
        /// <para>PARENT_DIRS—Export only the directory (excluding the file name). This is useful for understanding which folders the source rasters sit in.</para>
        /// </summary>
        public string export_mode 
        { 
            get
            {
                // A value that is not a string reads back as null through this property, while
                // ParameterInfo still holds the original object.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Types of Paths (Optional)
        ///
        /// All the types of source raster paths existing within the mosaic dataset will appear in this field for selection. They are grouped by several category titles including:
        /// <para>Raster data paths with browsing</para>
        /// <para>Raster thumbnail paths</para>
        /// <para>Raster statistics paths</para>
        /// <para>Footprints</para>
        /// <para>Collectors</para>
        /// <para>Raster overview paths</para>
        /// <para>Multidimensional data paths</para>
        /// <para>Raster product path</para>
        /// <para>Raster product footprint path</para>
        /// </summary>
        public object types_of_paths 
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
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "ExportMosaicDatasetPaths";}}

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
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // The config name is the assembly path with ".config" appended, e.g. C:\bin\Tools.dll
            // gives C:\bin\Tools.dll.config.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // With no resolver, DTDs and external entities named in the file are not fetched
                // while loading.
                xmlConfig.XmlResolver = null;
                // A malformed file throws here and the exception leaves the constructor, so no
                // instance is created.
                xmlConfig.Load(strConfigFile);
                // Only the first matching toolbox element is used if the file has several.
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // A toolbox element must carry a directory attribute; without it the indexer
                // yields null and reading Value throws.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
