/*
 * Wraps the DeleteSchemaGeodatabase tool as an IGPProcess. The input database and optional output
 * workspace sit in a two-slot positional array, which a geoprocessor reads through ParameterInfo.
 * The tool is found through the fixed toolbox name, tool name and alias, plus a directory resolved
 * from the assembly's .config file at construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class DeleteSchemaGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slot 0 input_database, slot 1 out_workspace; both start null.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public DeleteSchemaGeodatabase()
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		/// <summary>
		/// Leaves out_workspace null unless set later.
		/// </summary>
		public DeleteSchemaGeodatabase(object input_database)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
			this.input_database = input_database;
		}
		
		public object input_database
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object out_workspace
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		/// <summary>
		/// Starts as the value ResolveDirectory produced; assigning it replaces that for this
		/// instance only.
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
			  return "DeleteSchemaGeodatabase";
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
        /// Not a copy: the returned array is the one the properties index into.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Looks in "&lt;assembly path&gt;.config" for configuration/toolbox and returns its
        /// directory attribute. It keeps "[SYSTEMTOOLBOXLOCATION]" when the file or element is
        /// missing.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Setting XmlResolver to null prevents the loader from following external DTD or
                // entity references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Throws if the element exists but lacks a directory attribute, because the
                    // indexer then returns null.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
