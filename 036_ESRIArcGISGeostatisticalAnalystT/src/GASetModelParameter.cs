/*
 * Wraps the GASetModelParameter tool as an IGPProcess with four positional arguments: model
 * source, the model_param_xpath and in_param_value strings, and the output model. The
 * four-argument constructor fills every slot, so after it no getter returns null unless a null was
 * passed in. The toolbox directory is resolved from an optional config file before any slot is
 * written.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GASetModelParameter : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: 0 model source, 1 model_param_xpath, 2 in_param_value, 3 output model.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GASetModelParameter()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets all four slots, so no slot is left null unless a null argument is passed.
        /// </summary>
        public GASetModelParameter(object in_ga_model_source, string model_param_xpath, string in_param_value, object out_ga_model)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_ga_model_source = in_ga_model_source;
            this.model_param_xpath = model_param_xpath;
            this.in_param_value = in_param_value;
            this.out_ga_model = out_ga_model;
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
                // Read back with as, so a non-string placed in slot 1 through ParameterInfo reads
                // as null. The string itself is stored without any check of its content.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>in_param_value - in_param_value</summary>
        public string in_param_value
        {
            get
            {
                // Same as-string read on slot 2; the value is kept as text, with no parsing here.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>out_ga_model - out_ga_model</summary>
        public object out_ga_model
        {
            get
            {
                // The output model is untyped and returned exactly as stored.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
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
            // Assigning replaces the resolved directory for this instance only; other instances
            // resolve their own.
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
                return "GASetModelParameter";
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
                // Exposes the working array by reference, so a change to an element is visible
                // through the properties.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Derives the config path from this assembly's file path, so Tools.dll becomes
            // Tools.dll.config.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Null resolver: Load reads only this file and does not fetch external resources
                // it names.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // The default stays when the node is absent; a node without a directory attribute
                // makes the Value read throw.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
