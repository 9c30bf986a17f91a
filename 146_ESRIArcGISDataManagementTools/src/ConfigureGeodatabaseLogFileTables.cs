/*
 * Wraps the ConfigureGeodatabaseLogFileTables tool as an IGPProcess. It keeps a five-slot
 * positional argument array, which the properties read and write by fixed index and ParameterInfo
 * exposes as is. The two-argument constructor fills input_database and log_file_type; the pool
 * size, tempdb flag and output workspace are assigned afterwards if needed. The toolbox directory
 * is read from the assembly's .config file on each construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class ConfigureGeodatabaseLogFileTables : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 input_database, 1 log_file_type, 2 log_file_pool_size, 3 use_tempdb, 4
		/// out_workspace.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public ConfigureGeodatabaseLogFileTables()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		public ConfigureGeodatabaseLogFileTables(object input_database, string log_file_type)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.input_database = input_database;
			this.log_file_type = log_file_type;
		}
		
		public object input_database
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public string log_file_type
		{
			// An "as" cast gives null for an unset or non-string slot instead of throwing.
			get { return m_gpParameters[1] as string; }
			set { m_gpParameters[1] = value; }
		}
		
		public int log_file_pool_size
		{
			// Reading this before it is assigned unboxes a null slot and throws. A slot holding a
			// non-int value, such as a long set through ParameterInfo, throws
			// InvalidCastException.
			get { return (int) m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}
		
		public string use_tempdb
		{
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}
		
		public object out_workspace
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
			get { return "Data Management Tools.tbx";}
		}
		
		public string ToolName
		{
			get
			{
			  return "ConfigureGeodatabaseLogFileTables";
			}
		}
		
		public string Alias
		{
			get
			{
			  return "management";
			}
		}

        /// <summary>
        /// Gives callers the same array the properties use, so edits through either path are
        /// shared.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Defaults to the literal "[SYSTEMTOOLBOXLOCATION]" and overrides it only when
        /// "&lt;assembly path&gt;.config" exists and has a configuration/toolbox element.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Clearing the resolver stops the parser from resolving external references in the
                // config.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Needs a directory attribute on the element; if it is absent, the indexer
                    // returns null and .Value throws.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
