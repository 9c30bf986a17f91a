/*
 * Wraps the VerifyAndRepairGeometricNetworkConnectivity tool as an IGPProcess through a six-slot
 * positional array. The constructor fills the network and log path. The mode, exhaustive flag,
 * extent and out_issues_found slots are set through properties before a geoprocessor reads the
 * array via ParameterInfo. The tool is located by the constant toolbox name, tool name and alias,
 * plus a directory resolved from the assembly's .config file at construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class VerifyAndRepairGeometricNetworkConnectivity : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 geometric_network, 1 out_log, 2 verify_or_repair, 3 exhaustive_check, 4 extent,
		/// 5 out_issues_found.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public VerifyAndRepairGeometricNetworkConnectivity()
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		/// <summary>
		/// Fills slots 0 and 1; the remaining four stay null until assigned.
		/// </summary>
		public VerifyAndRepairGeometricNetworkConnectivity(object geometric_network, object out_log)
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
			this.geometric_network = geometric_network;
			this.out_log = out_log;
		}
		
		public object geometric_network
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object out_log
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public string verify_or_repair
		{
			// Returns null when unset or when slot 2 holds a non-string value.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}
		
		public string exhaustive_check
		{
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}
		
		/// <summary>
		/// Typed as object, so any extent representation is passed through unchanged.
		/// </summary>
		public object extent
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}
		
		/// <summary>
		/// Reads slot 5 with an "as" cast, so it shows null until something writes a string there.
		/// </summary>
		public string out_issues_found
		{
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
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
			  return "VerifyAndRepairGeometricNetworkConnectivity";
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
        /// Returns the same array the properties index into, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Looks for configuration/toolbox in "&lt;assembly path&gt;.config" and returns its
        /// directory attribute. When the file or element is missing, the literal
        /// "[SYSTEMTOOLBOXLOCATION]" comes back instead.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // A null XmlResolver keeps the parser from loading external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Assumes the attribute exists; a missing directory attribute makes the
                    // indexer return null and .Value throw.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
