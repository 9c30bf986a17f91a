using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the FeatureEnvelopeToPolygon tool. Its slots are input features, output feature class,
	/// then the single-envelope option.
	/// </summary>
	public class FeatureEnvelopeToPolygon : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of FeatureEnvelopeToPolygon.
		/// </summary>
		public FeatureEnvelopeToPolygon()
		{
			// Three slots. The option at index 2 stays null unless it is set.
			m_gpParameters = new object[3];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of FeatureEnvelopeToPolygon.
		/// </summary>
		public FeatureEnvelopeToPolygon(object in_features, object out_feature_class) 			
		{
			// The properties write into the array, so it must be created first.
			m_gpParameters = new object[3];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.in_features = in_features;
			this.out_feature_class = out_feature_class;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object out_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		/// <summary>
		/// This reads as null if the slot holds a value that is not a string.
		/// </summary>
		public string single_envelope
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
			get { return "FeatureEnvelopeToPolygon"; }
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
			// The same array the properties use is exposed, and no copy is made.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		/// <summary>
		/// A toolbox directory attribute in the assembly's .config overrides the placeholder.
		/// </summary>
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // Loading with a null resolver skips external DTD and entity lookups.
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
