/*
 * Wraps the GenerateLicensedFgdb tool as an IGPProcess. All three of its positional arguments, the
 * input database, the output database and the output license definition, can be given at
 * construction. Otherwise they are set through properties before a geoprocessor reads the array
 * via ParameterInfo. The toolbox directory is resolved from the assembly's .config file each time
 * an instance is made.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class GenerateLicensedFgdb : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 in_fgdb, 1 out_fgdb, 2 out_lic_def.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public GenerateLicensedFgdb()
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		/// <summary>
		/// Fills every slot, so nothing else is needed before handing the object over.
		/// </summary>
		public GenerateLicensedFgdb(object in_fgdb, object out_fgdb, object out_lic_def)
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_fgdb = in_fgdb;
			this.out_fgdb = out_fgdb;
			this.out_lic_def = out_lic_def;
		}
		
		public object in_fgdb
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object out_fgdb
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public object out_lic_def
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}
		
		/// <summary>
		/// Initialised from ResolveDirectory; a caller may overwrite it per instance.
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
			  return "GenerateLicensedFgdb";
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
        /// Exposes the backing array directly; it is not copied.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the configuration/toolbox element's directory attribute from "&lt;assembly
        /// path&gt;.config", or "[SYSTEMTOOLBOXLOCATION]" when either the file or the element is
        /// missing.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, Load does not follow external DTD or entity references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // If the attribute is absent, the indexer returns null and accessing Value
                    // throws.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
