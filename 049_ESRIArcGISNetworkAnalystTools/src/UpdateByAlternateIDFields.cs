/*
 * Holds the three positional arguments of the UpdateByAlternateIDFields tool in the "na" toolbox:
 * network dataset, field name and output dataset at slots 0 to 2. The object implements IGPProcess
 * by returning fixed tool and toolbox names. Its directory is resolved from the assembly's config
 * file when it is constructed. ParameterInfo exposes the same array that the properties index.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class UpdateByAlternateIDFields : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Every slot starts null. All three properties return null for an empty slot and never
        /// throw on read.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public UpdateByAlternateIDFields()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills slots 0 and 1. The output slot stays null.
        /// </summary>
        public UpdateByAlternateIDFields(object in_network_dataset, string alternate_ID_field_name)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_dataset = in_network_dataset;
            this.alternate_ID_field_name = alternate_ID_field_name;
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string alternate_ID_field_name
        {
            // Yields null for an empty slot or a non-string value.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_network_dataset
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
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
            get { return "UpdateByAlternateIDFields"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the live field, so edits through it change what the properties report.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Called by both constructors, so each instance reads the config file again.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // The path is the assembly file path plus ".config", as in Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // Without a resolver, Load does not fetch external resources the file names.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // No element keeps the bracketed default. An element missing the directory
                // attribute makes Value throw.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
