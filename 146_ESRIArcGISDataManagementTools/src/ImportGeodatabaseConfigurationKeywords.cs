/*
 * Wraps the ImportGeodatabaseConfigurationKeywords tool as an IGPProcess. A three-slot positional
 * array holds the target database, the keyword input file and an output workspace, and the
 * geoprocessor reads it through ParameterInfo. The tool is found through the fixed toolbox name,
 * tool name and alias, plus a directory resolved from the assembly's .config file at construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class ImportGeodatabaseConfigurationKeywords : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 input_database, 1 in_file, 2 out_workspace; null until set.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public ImportGeodatabaseConfigurationKeywords()
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		/// <summary>
		/// Sets the database and input file; out_workspace remains null.
		/// </summary>
		public ImportGeodatabaseConfigurationKeywords(object input_database, object in_file)
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.input_database = input_database;
			this.in_file = in_file;
		}
		
		public object input_database
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object in_file
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public object out_workspace
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}
		
		/// <summary>
		/// Starts with the resolved directory and can be replaced for a single instance.
		/// </summary>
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
			  return "ImportGeodatabaseConfigurationKeywords";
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
        /// Gives out the backing array by reference.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the directory attribute of configuration/toolbox from "&lt;assembly
        /// path&gt;.config". It returns "[SYSTEMTOOLBOXLOCATION]" if the file does not exist or has
        /// no such element.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Clearing XmlResolver prevents resolution of external DTDs and entities during
                // Load.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Expects the attribute to exist; otherwise the indexer's null makes .Value
                    // throw.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
