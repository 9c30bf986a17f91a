namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    /// <summary>
    /// Wraps GAGetModelParameter; slot 2 receives the parameter value as text.
    /// </summary>
    public class GAGetModelParameter : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GAGetModelParameter()
        {
            // Three slots: model source, XPath into the model, output value.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Output slot stays null until the tool fills it or a caller assigns it.
        /// </summary>
        public GAGetModelParameter(object in_ga_model_source, string model_param_xpath)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_ga_model_source = in_ga_model_source;
            this.model_param_xpath = model_param_xpath;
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

        /// <summary>model_param_xpath - model_param_xpath</summary>
        public string model_param_xpath
        {
            get
            {
                // "as string" gives null instead of throwing when the slot holds null or a
                // non-string.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>out_param_value - out_param_value</summary>
        public string out_param_value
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
                return "GAGetModelParameter";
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
                // Live array shared with the properties; positions must match the tool's order.
                return m_gpParameters;

            }
        }

        /// <summary>
        /// Falls back to the placeholder token when the config file or its toolbox node is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Prevents the XML loader from resolving external entities.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Throws if the node exists but lacks a "directory" attribute.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
