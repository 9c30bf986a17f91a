/*
 * Describes one geoprocessing tool call as an IGPProcess, keeping its nine parameter values in a
 * positional array that named properties read and write. The tool's toolbox name, tool name and
 * alias are fixed strings. ParameterInfo hands out that same array, so values set through the
 * properties are what a caller reading ParameterInfo sees. The toolbox directory is resolved once
 * per construction from the assembly's .config file, and the ToolboxDirectory setter can replace
 * it afterwards.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.DataManagementTools
{ 
    public class ReconcileVersion : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order is fixed: each property owns one index from 0 to 8, so the array position,
        /// not the property name, identifies a parameter.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ReconcileVersion()
        {
            // Length 9 covers indices 0 through 8; slots never assigned stay null.
            m_gpParameters = new Object[9];
            m_ToolboxDirectory  = ResolveDirectory();
        }
        /// <summary>
        /// Only the first three slots are filled here; slots 3 through 8 remain null until their
        /// properties are set.
        /// </summary>
        public ReconcileVersion(object in_workspace, string version_name, string target_name)
        {
            m_gpParameters = new Object[9];
            m_ToolboxDirectory  = ResolveDirectory();

            this.in_workspace = in_workspace;
            this.version_name = version_name;
            this.target_name = target_name;
        }
        public object in_workspace
        {
            set 
            {
                m_gpParameters[0] = value;
            }
            get
            {           
                return m_gpParameters[0];
            }
        }
        public string version_name
        {
            set 
            {
                m_gpParameters[1] = value;
            }
            get
            {           
                // The setter only stores strings, but the array can also be written through
                // ParameterInfo; a non-string placed there reads back as null here.
                return m_gpParameters[1] as string;
            }
        }
        public string target_name
        {
            set 
            {
                m_gpParameters[2] = value;
            }
            get
            {           
                return m_gpParameters[2] as string;
            }
        }
        public string conflict_definition
        {
            set 
            {
                m_gpParameters[3] = value;
            }
            get
            {           
                return m_gpParameters[3] as string;
            }
        }
        public string conflict_resolution
        {
            set 
            {
                m_gpParameters[4] = value;
            }
            get
            {           
                return m_gpParameters[4] as string;
            }
        }
        public string aquired_locks
        {
            set 
            {
                m_gpParameters[5] = value;
            }
            get
            {           
                return m_gpParameters[5] as string;
            }
        }
        public string abort_if_conflicts
        {
            set 
            {
                m_gpParameters[6] = value;
            }
            get
            {           
                return m_gpParameters[6] as string;
            }
        }
        public string post
        {
            set 
            {
                m_gpParameters[7] = value;
            }
            get
            {           
                return m_gpParameters[7] as string;
            }
        }
        public object out_workspace
        {
            set 
            {
                m_gpParameters[8] = value;
            }
            get
            {           
                return m_gpParameters[8];
            }
        }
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
        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return "ReconcileVersion";
            }
        }
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live array rather than a copy, so writes into it change what every
                // property getter returns.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            // Returned unchanged when there is no config file or it has no configuration/toolbox
            // element.
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            // Get the executing assembly location
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();            
            // The config file sits beside the assembly with ".config" appended, for example
            // Tools.dll becomes Tools.dll.config.
            string configLocation = thisAssembly.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configLocation);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configXml = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external resources such as DTDs or
                // entities referenced by the file.
                configXml.XmlResolver = null;
                configXml.Load(configLocation);
                // Only the first matching element is used if several exist.
                System.Xml.XmlNode toolboxNode = configXml.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // The element must carry a directory attribute; without one the indexer yields
                    // null and reading Value throws.
                    toolboxLocation = toolboxNode.Attributes["directory"].Value;
                }
            }
            return toolboxLocation;
        }
    }
} 
