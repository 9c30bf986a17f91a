/*
 * Holds the arguments of the PathDistance tool for a Geoprocessor in a fifteen-slot array. Source
 * data and the distance output are required, and the cost, surface, horizontal and vertical
 * inputs, maximum distance, backlink output and per-source settings follow as optional slots. The
 * Geoprocessor reads the array through ParameterInfo, and the constructors resolve the toolbox
 * directory from the config file first.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class PathDistance : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region private members
        /// <summary>
        /// Indexes must follow the tool's parameter order; optional slots that are never assigned
        /// are passed as null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors and Destructors
        public PathDistance()
        {
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1 only; the optional slots 2 to 14 stay null.
        /// </summary>
        public PathDistance(object in_source_data, object out_distance_raster)
        {
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_source_data = in_source_data;
            this.out_distance_raster = out_distance_raster;
        }
        #endregion

        #region Properties
        public object in_source_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_distance_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_cost_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object in_surface_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object in_horizontal_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Held as an object, so the caller decides the factor's form and nothing here validates
        /// it.
        /// </summary>
        public object horizontal_factor
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object in_vertical_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object vertical_factor
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Unboxing means a read throws NullReferenceException before assignment, and
        /// InvalidCastException if slot 8 was filled through ParameterInfo with a non-double.
        /// </summary>
        public double maximum_distance
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Optional backlink output at slot 9, the position that PathBackLink uses for its distance
        /// output.
        /// </summary>
        public object out_backlink_raster
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Slots 10 to 14 carry the per-source characteristics, stored untyped.
        /// </summary>
        public object source_cost_multiplier
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object source_start_cost
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object source_resistance_rate
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public object source_capacity
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        public object source_direction
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        /// <summary>
        /// Starts as the ResolveDirectory result; assigning it replaces that value for this
        /// instance.
        /// </summary>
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
            get { return "PathDistance"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the shared backing array rather than a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the directory attribute of the first configuration/toolbox node in the assembly's
        /// .config file, and otherwise returns the placeholder literal.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
            // An assembly at Tools.dll gives Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgeFileInfo = new System.IO.FileInfo(configPath);
            if (cfgeFileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With a null resolver, Load does not fetch external content named in the file.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolboxDirNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxDirNode != null)
                {
                    // If the node lacks a directory attribute, .Value is read on null and throws
                    // out of the constructor.
                    systemToolboxDir = toolboxDirNode.Attributes["directory"].Value;
                }
            }
            return systemToolboxDir;
        }
        #endregion
    }
}
