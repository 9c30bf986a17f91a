namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    /// <summary>
    /// Wraps GACalculateZValue; slot 2 holds the output value rather than an input.
    /// </summary>
    public class GACalculateZValue : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GACalculateZValue()
        {
            // Three slots in tool parameter order: layer, point, output value.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only the inputs; the output slot stays null.
        /// </summary>
        public GACalculateZValue(object in_geostat_layer, object point_coord)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_geostat_layer = in_geostat_layer;
            this.point_coord = point_coord;
        }

        /// <summary>in_geostat_layer - in_geostat_layer</summary>
        public object in_geostat_layer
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

        /// <summary>point_coord - point_coord</summary>
        public object point_coord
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

        /// <summary>out_z_value - out_z_value</summary>
        public double out_z_value
        {
            // Unboxes slot 2, so reading it before a value is stored throws; storing a boxed type
            // other than double throws InvalidCastException.
            get
            {
                return (double)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// The fully qualified path for the toolbox containing this tool. Can be Set.
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// The name of the toolbox containing this tool, including the .tbx extension.
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Geostatistical Analyst Tools.tbx";
            }
        }

        /// <summary>
        /// The name of this tool.
        /// </summary>
        public string ToolName
        {
            get
            {
                return "GACalculateZValue";
            }
        }

        /// <summary>
        /// The alias is the unique ID that is used to refer to the toolbox containing this tool.
        /// </summary>
        public string Alias
        {
            get
            {
                return "ga";
            }
        }

        /// <summary>
        /// Property to get the Collection of parameters being used.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live array shared with the properties, not a copy.
                return m_gpParameters;

            }
        }

        /// <summary>
        /// Falls back to the placeholder token when no config file or toolbox node exists.
        /// </summary>
        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null resolver keeps Load from resolving external references in the config
                // file.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // A node without the attribute makes Value throw on the null attribute.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
