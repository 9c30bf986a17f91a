/*
 * Packs the twelve parameters of the CreateEnterpriseGeodatabase geoprocessing tool into one
 * object array, with one fixed index per property. It also supplies the toolbox file name, tool
 * name and alias that IGPProcess asks for. The three-argument constructor fills slots 0, 1 and 10
 * with the platform, instance and authorization file, and the rest stay null until set. The
 * toolbox directory comes from ResolveDirectory, which falls back to a default token when no
 * config override is found.
 */
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	public class CreateEnterpriseGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		/// <summary>
		/// Twelve slots, indexed 0 to 11. The last one, out_result, is the only slot after
		/// authorization_file.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of CreateEnterpriseGeodatabase.
		/// </summary>
		public CreateEnterpriseGeodatabase()
		{
			// Allocation must come before any property setter runs, because every setter writes
			// straight into this array.
			m_gpParameters = new object[12];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of CreateEnterpriseGeodatabase.
		/// </summary>
		public CreateEnterpriseGeodatabase(string database_platform, string instance_name, object authorization_file) 			
		{
			m_gpParameters = new object[12];

			m_ToolboxDirectory = ResolveDirectory(); 
			// Indexes follow the property layout rather than the constructor's argument order. For
			// example, authorization_file, the third argument, lands at index 10, not 2.
			this.database_platform = database_platform;
			this.instance_name = instance_name;
			this.authorization_file = authorization_file;
		}
		
		#endregion
		
		#region Select Public Members
		

		public string database_platform
        {
            get { return m_gpParameters[0] as string; }
            set { m_gpParameters[0] = value; }
        }
		
		public string instance_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
		
		public string database_name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
		
		public string account_authentication
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
		
		public string database_admin
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
		
		/// <summary>
		/// Passwords are kept as object, so a non-string password value is stored and returned
		/// unchanged.
		/// </summary>
		public object database_admin_password
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
		
		public string sde_schema
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
		
		public string gdb_admin_name
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
		
		public object gdb_admin_password
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }
		
		public string tablespace_name
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
		
		public object authorization_file
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }
		
		public string out_result
        {
            // Yields null when unset, and also when a non-string value sits at index 11.
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			// The setter lets a caller replace the resolved directory after construction. Nothing
			// here rereads the config afterwards.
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
			get { return "CreateEnterpriseGeodatabase"; }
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
			// This is the same array instance that backs the properties, not a copy.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		private string ResolveDirectory()
		{
			// Returned as is when the config file is absent or lacks a configuration/toolbox
			// element.
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  doc.XmlResolver = null;
			  doc.Load(config);

				// For a config whose configuration root has a toolbox child carrying a directory
				// attribute, that attribute's value becomes the result.
				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			return directory;
		}		
		
	}
}
