/*
 * Holds the arguments of the Sample tool for a Geoprocessor in a six-slot array: input rasters,
 * location data and output table, followed by three optional settings. The Geoprocessor reads the
 * array through ParameterInfo and finds the tool by directory, toolbox name, tool name and alias.
 * Both constructors resolve the toolbox directory from the assembly's config file before storing
 * arguments.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class Sample : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region private members
        /// <summary>
        /// Slot order is the tool's parameter order; slots 3 to 5 are optional and null until
        /// assigned.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors and Destructors
        public Sample()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the three required slots. in_rasters is an untyped object, so a single raster or a
        /// multi-value collection is passed through as given.
        /// </summary>
        public Sample(object in_rasters, object in_location_data, object out_table)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_rasters = in_rasters;
            this.in_location_data = in_location_data;
            this.out_table = out_table;
        }
        #endregion

        #region Properties
        public object in_rasters
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_location_data
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// As with the other string slots, an unset value or a non-string reads back as null.
        /// </summary>
        public string resampling_type
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Stored as an object, not a string, so a field object or a field name both pass straight
        /// to the tool.
        /// </summary>
        public object unique_id_field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Held as a string flag rather than a bool; a boxed bool in this slot reads back as null.
        /// </summary>
        public string process_as_multidimensional
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Sample"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the backing array itself, so edits through it change the tool's arguments.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the toolbox directory configured in the assembly's .config file, or the
        /// placeholder literal when there is no file or toolbox element.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll gives Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgeFileInfo = new System.IO.FileInfo(configPath);
            if (cfgeFileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null resolver prevents Load from retrieving external resources referenced in
                // the file.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolboxDirNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxDirNode != null)
                {
                    // A missing directory attribute yields a null attribute, so .Value throws; a
                    // malformed file throws XmlException at Load.
                    systemToolboxDir = toolboxDirNode.Attributes["directory"].Value;
                }
            }
            return systemToolboxDir;
        }
        #endregion
    }
}
