/*
 * Holds the three positional arguments of the DissolveNetwork tool in the "na" toolbox as an
 * IGPProcess object. Slot 0 is the input network dataset, slot 1 the workspace location and slot 2
 * the output dataset. The constant name properties identify the tool, and ToolboxDirectory comes
 * from an optional config file read during construction. ParameterInfo returns the live array, so
 * slot positions must not move.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class DissolveNetwork : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Every slot starts as null. None of its properties unbox, so reading an unset slot just
        /// returns null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DissolveNetwork()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills slots 0 and 1 and leaves slot 2 null.
        /// </summary>
        public DissolveNetwork(object in_network_dataset, object out_workspace_location)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_network_dataset = in_network_dataset;
            this.out_workspace_location = out_workspace_location;
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_workspace_location
        {
            get { return m_gpParameters[1]; }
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
            get { return "DissolveNetwork"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Gives out the field itself, so changes made through the returned array are visible
        /// through the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Both constructors call this, so constructing an instance costs a file check and possibly
        /// an XML parse.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // The path is the assembly location plus ".config", for example Tools.dll.config next
            // to Tools.dll.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // With no resolver, the document loads without fetching anything external it
                // refers to.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // A missing element keeps the bracketed default. An element without a directory
                // attribute throws on Value.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
