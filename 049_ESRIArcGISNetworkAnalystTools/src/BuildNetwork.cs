/*
 * Packages the arguments for the geoprocessing tool named BuildNetwork in the "na" toolbox as an
 * IGPProcess object. A two-slot object array holds the input and output network dataset by
 * position, and the constant name properties say which tool and toolbox to run. ToolboxDirectory
 * is worked out once per construction from an optional config file beside the assembly. Callers
 * fill slots through the properties, and ParameterInfo exposes the same array by position.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class BuildNetwork : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot 0 is the input network dataset and slot 1 the output. Any slot not set stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public BuildNetwork()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills only slot 0, so the output slot stays null until it is assigned.
        /// </summary>
        public BuildNetwork(object in_network_dataset)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_dataset = in_network_dataset;
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_network_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "BuildNetwork"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so writes made through this array show up in the
        /// properties, and the reverse.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // The config path is the assembly's file path with ".config" appended; an assembly at
            // C:\x\Tools.dll gives C:\x\Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // With no resolver, Load does not fetch DTDs or other external resources that the
                // file names.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // Without a configuration/toolbox element, the bracketed default literal is
                // returned unchanged. An element that has no directory attribute makes the indexer
                // return null, so reading Value throws and the constructor fails.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
