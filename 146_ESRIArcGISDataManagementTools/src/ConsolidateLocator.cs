using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the ConsolidateLocator tool. Its slots are the locator, the output folder, then the
	/// copy option.
	/// </summary>
	public class ConsolidateLocator : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of ConsolidateLocator.
		/// </summary>
		public ConsolidateLocator()
		{
			// Three slots. The copy option stays null unless it is set.
			m_gpParameters = new object[3];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of ConsolidateLocator.
		/// </summary>
		public ConsolidateLocator(object in_locator, object output_folder) 			
		{
			// The setters write into the array, so it is created before them.
			m_gpParameters = new object[3];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.in_locator = in_locator;
			this.output_folder = output_folder;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_locator
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object output_folder
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		public string copy_arcsde_locator
        {
            get { return m_gpParameters[2] as string; }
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
			get { return "ConsolidateLocator"; }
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
			// This returns the shared parameter array, not a copy.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		/// <summary>
		/// The placeholder is used unless the .config beside the assembly names a toolbox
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
			  // The null resolver stops external entity resolution in the config file.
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
