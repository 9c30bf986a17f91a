/*
 * Packages the five positional arguments of the UpdateAnalysisLayerAttributeParameter tool in the
 * "na" toolbox for an IGPProcess caller. Slots 0 to 2 hold the layer, the attribute and the
 * parameter name and are filled by the three-argument constructor. Slot 3 holds the value and slot
 * 4 the output layer, both set through their properties. The toolbox directory is read during
 * construction from an optional config file beside the assembly.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class UpdateAnalysisLayerAttributeParameter : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// No property unboxes, so any empty slot reads as null instead of throwing.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public UpdateAnalysisLayerAttributeParameter()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Leaves slots 3 and 4 null, so the parameter value must be assigned separately.
        /// </summary>
        public UpdateAnalysisLayerAttributeParameter(object in_network_analysis_layer, string parameterized_attribute, string attribute_parameter_name)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_analysis_layer = in_network_analysis_layer;
            this.parameterized_attribute = parameterized_attribute;
            this.attribute_parameter_name = attribute_parameter_name;
        }

        public object in_network_analysis_layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string parameterized_attribute
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string attribute_parameter_name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string attribute_parameter_value
        {
            // The value is held as a string. A number stored in slot 3 through ParameterInfo reads
            // back as null.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }


        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "UpdateAnalysisLayerAttributeParameter"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the array field itself, so the properties and the caller share one array.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Each constructor calls this, repeating the file lookup for every instance.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // Appending ".config" to the assembly path gives, for example, Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // A null resolver prevents Load from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // The first configuration/toolbox element wins. If it is absent, the bracketed
                // default is returned. If it has no directory attribute, Value throws.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
