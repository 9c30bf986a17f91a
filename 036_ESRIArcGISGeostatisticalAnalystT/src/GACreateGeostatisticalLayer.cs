namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    /// <summary>
    /// Wraps GACreateGeostatisticalLayer; all three parameters are set by the second constructor.
    /// </summary>
    public class GACreateGeostatisticalLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GACreateGeostatisticalLayer()
        {
            // Three slots: model source, datasets, output layer.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills every slot; no value is validated here.
        /// </summary>
        public GACreateGeostatisticalLayer(object in_ga_model_source, object in_datasets, object out_layer)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_ga_model_source = in_ga_model_source;
            this.in_datasets = in_datasets;
            this.out_layer = out_layer;
        }

        /// <summary>in_ga_model_source - in_ga_model_source</summary>
        public object in_ga_model_source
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

        /// <summary>in_datasets - in_datasets</summary>
        public object in_datasets
        {
            get
            {
                // Kept as object so the caller can pass any value the tool accepts.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>out_layer - out_layer</summary>
        public object out_layer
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
                return "GACreateGeostatisticalLayer";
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
                // Live array shared with the properties.
                return m_gpParameters;

            }
        }

        /// <summary>
        /// Returns the placeholder token when the config file or toolbox node is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Stops the XML loader from resolving external references.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Throws if the node exists but has no "directory" attribute.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
