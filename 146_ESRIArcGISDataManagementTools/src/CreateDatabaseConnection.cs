/*
 * Holds the fourteen parameters of the CreateDatabaseConnection geoprocessing tool in one
 * positional object array, and reports the toolbox file name, tool name and alias through the
 * IGPProcess members. Each typed property reads or writes one fixed slot of that array, and
 * ParameterInfo hands out the same array. Both constructors allocate the array and resolve the
 * toolbox directory from an optional XML config file beside the executing assembly. The second
 * constructor then fills the first four slots.
 */
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	public class CreateDatabaseConnection : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		/// <summary>
		/// Slot order is the property order: index 0 is out_folder_path and index 13 is
		/// out_workspace. Adding or reordering a parameter means changing both array sizes and
		/// every affected index together.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of CreateDatabaseConnection.
		/// </summary>
		public CreateDatabaseConnection()
		{
			// Every slot starts null, so optional parameters such as username or version read back
			// null until they are assigned.
			m_gpParameters = new object[14];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of CreateDatabaseConnection.
		/// </summary>
		public CreateDatabaseConnection(object out_folder_path, string out_name, string database_platform, string instance) 			
		{
			m_gpParameters = new object[14];

			// Each construction reads the config file again, so creating many instances repeats
			// that disk access.
			m_ToolboxDirectory = ResolveDirectory(); 
			this.out_folder_path = out_folder_path;
			this.out_name = out_name;
			this.database_platform = database_platform;
			this.instance = instance;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object out_folder_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public string out_name
        {
            // The as cast returns null both for an unset slot and for a non-string value placed at
            // index 1 through ParameterInfo.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
		
		public string database_platform
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
		
		public string instance
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
		
		public string account_authentication
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
		
		public string username
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
		
		/// <summary>
		/// Typed as object, unlike the neighbouring string slots, so any value is stored and
		/// returned as given, with no cast.
		/// </summary>
		public object password
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
		
		public string save_user_pass
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
		
		public string database
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }
		
		public string schema
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
		
		public string version_type
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }
		
		public string version
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }
		
		public object date
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }
		
		public object out_workspace
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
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
			get { return "CreateDatabaseConnection"; }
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
			// Returns the live array rather than a copy. Writes into it change what the typed
			// properties return, and property writes show up in it.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			// When no config file sits beside the assembly, the default token is returned
			// unchanged.
			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // Clearing the resolver keeps Load from fetching external DTDs or entities that the
			  // file refers to.
			  doc.XmlResolver = null;
			  doc.Load(config);

				// The path is relative to the document, so it matches a toolbox element directly
				// under a configuration root, and only the first match is used.
				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			return directory;
		}		
		
	}
}
