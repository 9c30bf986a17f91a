/*
 * Wraps the GenerateFgdbLicense tool as an IGPProcess through a four-slot positional array. The
 * two-argument constructor fills the input definition file and output license file; allow_export
 * and exp_date are set afterwards if wanted. A geoprocessor reads the array from ParameterInfo and
 * resolves the tool through the toolbox directory, name, tool name and alias. The directory comes
 * from the assembly's .config file.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class GenerateFgdbLicense : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 in_lic_def_file, 1 out_lic_file, 2 allow_export, 3 exp_date.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public GenerateFgdbLicense()
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		public GenerateFgdbLicense(object in_lic_def_file, object out_lic_file)
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_lic_def_file = in_lic_def_file;
			this.out_lic_file = out_lic_file;
		}
		
		public object in_lic_def_file
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object out_lic_file
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public string allow_export
		{
			// Yields null when unset or when slot 2 holds something other than a string.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}
		
		/// <summary>
		/// Typed as object, so whatever value is stored here is passed on as is.
		/// </summary>
		public object exp_date
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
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
			  return "GenerateFgdbLicense";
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
        /// Hands back the internal array, letting callers read or set arguments by index.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Keeps "[SYSTEMTOOLBOXLOCATION]" unless "&lt;assembly path&gt;.config" exists and
        /// contains configuration/toolbox, and rereads the file for every new instance.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Leaving XmlResolver null stops external entity and DTD resolution while parsing.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // A missing directory attribute leaves the indexer returning null, so this
                    // read throws.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
