/*
 * Describes a call to the GenerateAttachmentMatchTable geoprocessing tool as a six-slot object
 * array plus fixed toolbox, tool name and alias strings. The four-argument constructor fills slots
 * 0 to 3. The in_file_filter and in_use_relative_paths strings at indexes 4 and 5 are optional.
 * Getters and setters read and write the array in place, and ParameterInfo exposes that same
 * array.
 */
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	public class GenerateAttachmentMatchTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of GenerateAttachmentMatchTable.
		/// </summary>
		public GenerateAttachmentMatchTable()
		{
			// Unset slots are null, which is how the optional parameters at indexes 4 and 5 read
			// back before they are assigned.
			m_gpParameters = new object[6];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of GenerateAttachmentMatchTable.
		/// </summary>
		public GenerateAttachmentMatchTable(object in_dataset, object in_folder, object out_match_table, object in_key_field) 			
		{
			m_gpParameters = new object[6];

			m_ToolboxDirectory = ResolveDirectory(); 
			// Assignment runs through the property setters, so a null argument simply leaves its
			// slot null.
			this.in_dataset = in_dataset;
			this.in_folder = in_folder;
			this.out_match_table = out_match_table;
			this.in_key_field = in_key_field;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object in_folder
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		public object out_match_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
		
		/// <summary>
		/// Typed as object rather than string, so a key field value of any type passes through
		/// unchanged.
		/// </summary>
		public object in_key_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
		
		public string in_file_filter
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
		
		/// <summary>
		/// Holds whatever string the caller gives; no value is checked or converted here.
		/// </summary>
		public string in_use_relative_paths
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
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
			get { return "GenerateAttachmentMatchTable"; }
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
			// Callers receive the array itself, indexed 0 to 5 in the order the properties use.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		private string ResolveDirectory()
		{
			// This is the default result, replaced only by a directory attribute found in the
			// config file.
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  doc.XmlResolver = null;
			  doc.Load(config);

				// The XPath is relative to the document, so the root element must be named
				// configuration for a match.
				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			return directory;
		}		
		
	}
}
