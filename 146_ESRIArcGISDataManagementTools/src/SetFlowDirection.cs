using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the SetFlowDirection tool. The network goes in slot 0, the flow option in slot 1 and
	/// the output network in slot 2.
	/// </summary>
	public class SetFlowDirection : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of SetFlowDirection.
		/// </summary>
		public SetFlowDirection()
		{
			// Three slots. The output network stays null until it is assigned.
			m_gpParameters = new object[3];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of SetFlowDirection.
		/// </summary>
		public SetFlowDirection(object in_geometric_network, string flow_option) 			
		{
			// The array is allocated before the two required values go through the setters.
			m_gpParameters = new object[3];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.in_geometric_network = in_geometric_network;
			this.flow_option = flow_option;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_geometric_network
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public string flow_option
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
		
		public object out_geometric_network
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
			get { return "SetFlowDirection"; }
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
			// This exposes the array the properties write to, not a copy.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		/// <summary>
		/// The directory attribute of configuration/toolbox in the .config file replaces the
		/// placeholder when that element exists.
		/// </summary>
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // The null resolver prevents external DTD and entity fetching.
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
