using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the CreateSpatialType tool. The input database and the password fill slots 0 and 1,
	/// and the output workspace is slot 4.
	/// </summary>
	public class CreateSpatialType : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of CreateSpatialType.
		/// </summary>
		public CreateSpatialType()
		{
			// Five slots. The tablespace and the library path are optional and stay null unless
			// set.
			m_gpParameters = new object[5];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of CreateSpatialType.
		/// </summary>
		public CreateSpatialType(object input_database, object sde_user_password) 			
		{
			// The array must exist before the two required setters run.
			m_gpParameters = new object[5];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.input_database = input_database;
			this.sde_user_password = sde_user_password;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object input_database
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object sde_user_password
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		public string tablespace_name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
		
		/// <summary>
		/// The library path is an object slot, so a path or a path object can both be stored.
		/// </summary>
		public object st_shape_library_path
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
			get { return "CreateSpatialType"; }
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
			// Callers get the array itself, so its contents track property changes.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		/// <summary>
		/// The placeholder is returned unless configuration/toolbox in the .config gives a
		/// directory.
		/// </summary>
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // No external DTDs or entities are loaded from the config.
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
