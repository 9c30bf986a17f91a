using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Generated ArcGIS System Tool wrapper
    /// </summary>
    public class CreateArcSDEConnectionFile : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateArcSDEConnectionFile()
        {
            // The array length is fixed at 12 because each property below reads and writes one
            // fixed slot, 0 through 11; a shorter array would make the higher slots throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only the first four slots are filled here; the other eight stay null until their
        /// properties are set.
        /// </summary>
        public CreateArcSDEConnectionFile(object out_folder_path, string out_name, string server, string service)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_folder_path = out_folder_path;
            this.out_name = @out_name;
            this.server = @server;
            this.service = @service;
        }

        public object out_folder_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            // The getter uses "as string", so a non-string value stored in this slot reads back as
            // null instead of throwing.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string server
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string service
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string database
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string account_authentication
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string username
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// This is typed object rather than string, so whatever value is assigned is stored and
        /// returned unchanged.
        /// </summary>
        public object password
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string save_username_password
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string version
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string save_version_info
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public object connection_file_name
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// The directory of the toolbox which contains the core system tools. This is not necessarily the same as
        /// the executing assembly directory.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox file in which this task is contained.
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        /// <summary>
        /// The name of the Task. Use this name when executing the task using the Geoprocessor Execute method.
        /// </summary>
        public string ToolName
        {
            get { return "CreateArcSDEConnectionFile"; }
        }

        /// <summary>
        /// The alias of the toolbox in which this task is contained. Use this alias to construct the fully
        /// qualified task name: alias_taskname. You can then call this task from scripts using the
        /// Geoprocessor Execute method.
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// The parameter info for this task. This is a collection of information about each parameter that identifies the name,
        /// display name, data type, valid values, etc.
        /// </summary>
        public object[] ParameterInfo
        {
            // This returns the live parameter array rather than a copy, so writing to an element
            // changes the matching property.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// If using a config file to load a custom location for the toolbox, use this function to resolve the config to the
        /// directory value to be assigned to the ToolboxDirectory property.
        /// </summary>
        private string ResolveDirectory()
        {
            // This placeholder text is returned unchanged when there is no config file or it has
            // no toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The config file is expected to sit beside the assembly, named after it with
            // ".config" added, e.g. Tools.dll becomes Tools.dll.config.
            string configLocation = assemblyLocation + ".config";  
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configLocation);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configFile = new System.Xml.XmlDocument();
                // With the resolver set to null, Load does not fetch external DTDs or entities
                // named in the config file.
                configFile.XmlResolver = null;
                configFile.Load(configLocation);
                // Only the first configuration/toolbox element from the document root is used.
                System.Xml.XmlNode toolboxNode = configFile.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // If the toolbox element has no directory attribute, the indexer returns null
                    // and reading Value throws NullReferenceException.
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
