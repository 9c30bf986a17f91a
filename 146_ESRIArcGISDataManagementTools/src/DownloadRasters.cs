/*
 * Stores the eleven parameters of the DownloadRasters geoprocessing tool in a positional object
 * array. Typed properties each own one index, and the toolbox file, tool name and alias identify
 * the tool to the geoprocessor. The two-argument constructor sets the image service and output
 * folder at indexes 0 and 1. Filters, clipping, format and compression settings are optional and
 * remain null until set. The toolbox directory is resolved once per instance from a config file
 * next to the assembly, if one is present.
 */
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	public class DownloadRasters : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of DownloadRasters.
		/// </summary>
		public DownloadRasters()
		{
			// Eleven slots, from index 0 (in_image_service) through index 10 (derived_out_folder).
			// The count must equal the highest index plus one.
			m_gpParameters = new object[11];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of DownloadRasters.
		/// </summary>
		public DownloadRasters(object in_image_service, object out_folder) 			
		{
			m_gpParameters = new object[11];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.in_image_service = in_image_service;
			this.out_folder = out_folder;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_image_service
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object out_folder
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		public object where_clause
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
		
		public object selection_feature
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
		
		public string clipping
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
		
		public string convert_rasters
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
		
		public string format
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
		
		public string compression_method
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
		
		public int compression_quality
        {
            // Set this before reading it, because the slot starts null and unboxing null in the
            // cast throws NullReferenceException. A value stored as another numeric type, such as
            // a long placed through ParameterInfo, makes the cast throw InvalidCastException.
            get { return (int)m_gpParameters[8]; }
            // The int is boxed into the slot, so ParameterInfo sees an Int32 object there.
            set { m_gpParameters[8] = value; }
        }
		
		/// <summary>
		/// Like every other property, this maps to exactly one slot, index 9.
		/// </summary>
		public string MAINTAIN_FOLDER
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
		
		public object derived_out_folder
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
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
			get { return "DownloadRasters"; }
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
			// This is the same array object, so a value written at index 8 here is what
			// compression_quality reads next.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			// Checking existence first means a missing config leaves the default token in place
			// rather than letting Load fail on an absent file.
			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  doc.XmlResolver = null;
			  // Loads synchronously from disk, once for every instance constructed.
			  doc.Load(config);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			return directory;
		}		
		
	}
}
