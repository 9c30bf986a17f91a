using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the EnableEnterpriseGeodatabase tool. It has three slots: input database,
	/// authorization file, then output workspace.
	/// </summary>
	public class EnableEnterpriseGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of EnableEnterpriseGeodatabase.
		/// </summary>
		public EnableEnterpriseGeodatabase()
		{
			// Index 2 holds the output workspace, and it is left null here.
			m_gpParameters = new object[3];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of EnableEnterpriseGeodatabase.
		/// </summary>
		public EnableEnterpriseGeodatabase(object input_database, object authorization_file) 			
		{
			// Both required inputs are stored after the array and the directory are set up.
			m_gpParameters = new object[3];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.input_database = input_database;
			this.authorization_file = authorization_file;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object input_database
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object authorization_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		public object out_workspace
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set	{ m_ToolboxDirectory = value; }
		}

		#endregion
		
		#region Access Members
		
        /// <summary>
		/// Name of the toolbox that contains this tool.
		/// </summary>
		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}
        /// <summary>
		/// Name of the tool for ArcGIS.
		/// </summary>
		public string ToolName
		{ 
			get { return "EnableEnterpriseGeodatabase"; }
		}
		/// <summary>
		/// The alias for this tool.
		/// </summary>
		public string Alias
		{
			get { return "management"; }
		}
		
        /// <summary>
		/// Returns the parameters used to create an instance of this tool.
		/// </summary>
		public object[] ParameterInfo
		{
			// The live parameter array is returned, so changing it changes this tool's arguments.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		/// <summary>
		/// The default placeholder is kept when there is no config file or no toolbox element in
		/// it.
		/// </summary>
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // External resources referenced by the config XML are not fetched.
			  doc.XmlResolver = null;
			  doc.Load(config);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			return directory;
		}		
		
	}
}
