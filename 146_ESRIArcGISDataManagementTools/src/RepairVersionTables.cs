/*
 * Wraps the RepairVersionTables tool as an IGPProcess with a five-slot positional array laid out
 * like the diagnose-tables variant. The constructor fills input_database and out_log.
 * target_version, input_tables and out_workspace are assigned through properties when needed,
 * before a geoprocessor reads the array from ParameterInfo. The toolbox directory used to locate
 * the tool is taken from the assembly's .config file when present.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class RepairVersionTables : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 input_database, 1 out_log, 2 target_version, 3 input_tables, 4 out_workspace.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public RepairVersionTables()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		public RepairVersionTables(object input_database, object out_log)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.input_database = input_database;
			this.out_log = out_log;
		}
		
		public object input_database
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object out_log
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public string target_version
		{
			// Gives null for an empty slot or one holding a non-string value.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}
		
		/// <summary>
		/// Stored as object, so the value reaches the tool in whatever form the caller supplied.
		/// </summary>
		public object input_tables
		{
			get { return m_gpParameters[3]; }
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
			  return "RepairVersionTables";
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
        /// Exposes the internal array directly; callers may also fill arguments by index.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns "[SYSTEMTOOLBOXLOCATION]" unless "&lt;assembly path&gt;.config" exists and
        /// contains configuration/toolbox, in which case that element's directory attribute is
        /// returned. Nothing is cached between instances.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // No resolver is set, so external DTDs or entities named in the config are not
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // An element lacking a directory attribute makes the indexer return null and
                    // this line throw.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
