using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the DeleteMosaicDataset tool. Only the mosaic dataset is required, and the other three
	/// slots are optional or output.
	/// </summary>
	public class DeleteMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of DeleteMosaicDataset.
		/// </summary>
		public DeleteMosaicDataset()
		{
			// Four slots, with the result string at index 3.
			m_gpParameters = new object[4];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of DeleteMosaicDataset.
		/// </summary>
		public DeleteMosaicDataset(object in_mosaic_dataset) 			
		{
			// The array is allocated before the single required input is stored.
			m_gpParameters = new object[4];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.in_mosaic_dataset = in_mosaic_dataset;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_mosaic_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		/// <summary>
		/// String options read back as null if the slot holds something that is not a string.
		/// </summary>
		public string delete_overview_images
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
		
		public string delete_item_cache
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
		
		public string out_results
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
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
			get { return "DeleteMosaicDataset"; }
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
			// This is the live array and is not copied.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		/// <summary>
		/// A toolbox directory from the assembly's .config replaces the placeholder when one is
		/// present.
		/// </summary>
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // The null resolver keeps the config load from fetching external resources.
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
