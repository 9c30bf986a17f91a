/*
 * Holds the arguments of the EucDistance tool in the Spatial Analyst toolbox for a Geoprocessor,
 * which reads the values through ParameterInfo and locates the tool through the directory, toolbox
 * name, tool name and alias properties. The typed properties are views onto fixed indexes of one
 * eight-slot array. Each constructor reads the config file once through ResolveDirectory, and
 * ToolboxDirectory can override the result afterwards.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class EucDistance : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region private members
        /// <summary>
        /// Slot order must match the tool's parameter order; slots that are never assigned are
        /// passed on as null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors and Destructors
        public EucDistance()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled; the six optional arguments remain null.
        /// </summary>
        public EucDistance(object in_source_data, object out_distance_raster)
        {
            m_gpParameters = new object[8];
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

        /// <summary>
        /// The distance output is slot 1 here, while EucDirection keeps its direction output at
        /// slot 1 and its distance output at slot 4.
        /// </summary>
        public object out_distance_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Unboxing a null slot throws NullReferenceException, so this getter fails until a value
        /// has been set. A boxed int or float stored directly in the array throws
        /// InvalidCastException.
        /// </summary>
        public double maximum_distance
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object cell_size
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object out_direction_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string distance_method
        {
            // The getter returns null for an unset slot and for any non-string value.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public object in_barrier_data
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object out_back_direction_raster
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Settable so a caller can replace the value that ResolveDirectory read from config.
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
            get { return "EucDistance"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Exposes the backing array itself, so mutating it bypasses the typed setters.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Falls back to the placeholder literal unless the .config file exists and contains a
        /// configuration element with a toolbox child.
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
                // With no resolver, external entities and DTDs named in the file are not fetched.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolboxDirNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxDirNode != null)
                {
                    // A toolbox element without a directory attribute makes the indexer return
                    // null, so .Value throws out of the constructor.
                    systemToolboxDir = toolboxDirNode.Attributes["directory"].Value;
                }
            }
            return systemToolboxDir;
        }
        #endregion
    }
}
