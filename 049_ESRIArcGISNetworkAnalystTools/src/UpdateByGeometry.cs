/*
 * Describes one call of the UpdateByGeometry tool in the "na" toolbox as an IGPProcess object.
 * Slot 0 holds the input turn features and slot 1 the output. The directory holding the toolbox is
 * resolved while the object is built, from an optional config file next to the assembly.
 * ParameterInfo then exposes the slots by position.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.NetworkAnalystTools
{ 
    public class UpdateByGeometry : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Two slots, both null until set. Neither property unboxes, so reading an empty slot
        /// returns null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public UpdateByGeometry()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory(); 
        }

        /// <summary>
        /// Fills slot 0 only.
        /// </summary>
        public UpdateByGeometry(object in_turn_features)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory(); 
            this.in_turn_features = in_turn_features;
        }

        public object in_turn_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_turn_features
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
            get { return "UpdateByGeometry"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        /// <summary>
        /// Returns the field itself, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Both constructors call this, so every instance rechecks the config file.
        /// </summary>
        private string ResolveDirectory()
        { 
            // Obtain the toolbox installing directory from the assembly config file.

            string toolbox = @"[SYSTEMTOOLBOXLOCATION]"; 
            // For Tools.dll, the file looked for is Tools.dll.config in the same folder.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo configFile = new System.IO.FileInfo(configPath); 
            if (configFile.Exists) 
            { 
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); 
                // Clearing the resolver stops Load from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(configPath); 
                System.Xml.XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox"); 
                // If the element is absent, the bracketed default is returned. If it lacks a
                // directory attribute, Value throws.
                if (toolboxNode != null) 
                    toolbox = toolboxNode.Attributes["directory"].Value; 
            } 
            return toolbox; 
        } 
    } 
}
