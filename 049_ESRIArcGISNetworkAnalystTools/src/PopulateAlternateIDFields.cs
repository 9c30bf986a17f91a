/*
 * Holds the three positional arguments of the PopulateAlternateIDFields tool in the "na" toolbox
 * for an IGPProcess caller. Slot 0 is the network dataset, slot 1 the field name and slot 2 the
 * output dataset. The toolbox directory is read from an optional config file beside the assembly
 * when the object is built. ParameterInfo hands out the same array the properties use.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class PopulateAlternateIDFields : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// All slots start null. No property unboxes, so empty slots read back as null rather than
        /// throwing.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public PopulateAlternateIDFields()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills slots 0 and 1. Slot 2 is left null.
        /// </summary>
        public PopulateAlternateIDFields(object in_network_dataset, string alternate_ID_field_name)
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
            // Returns null if the slot is unset or holds a non-string.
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
            get { return "PopulateAlternateIDFields"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the live array, so slot order here is the order consumers see.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Each constructor calls this, so every instance repeats the file check.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // The path is the assembly location plus ".config", such as Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // A null resolver keeps Load from fetching external resources the file refers to.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // The bracketed default survives when the element is absent. An element without a
                // directory attribute throws on Value.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
