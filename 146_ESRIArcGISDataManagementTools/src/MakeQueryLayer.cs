/*
 * Maps the eight parameters of the MakeQueryLayer geoprocessing tool onto an object array, one
 * index per typed property. It also reports the toolbox file name, tool name and alias that the
 * geoprocessor interface requires. The three-argument constructor sets the database, layer name
 * and query at indexes 0 to 2. Key fields, shape type, SRID, spatial reference and the output
 * layer at indexes 3 to 7 remain null until set. The toolbox directory is resolved at construction
 * from an optional config file.
 */
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	public class MakeQueryLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		/// <summary>
		/// Eight slots, with out_layer last at index 7.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of MakeQueryLayer.
		/// </summary>
		public MakeQueryLayer()
		{
			m_gpParameters = new object[8];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of MakeQueryLayer.
		/// </summary>
		public MakeQueryLayer(object input_database, string out_layer_name, string query) 			
		{
			m_gpParameters = new object[8];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.input_database = input_database;
			this.out_layer_name = out_layer_name;
			// The query is stored exactly as given; nothing here parses or checks the text.
			this.query = query;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object input_database
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public string out_layer_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
		
		public string query
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
		
		public object oid_fields
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
		
		public string shape_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
		
		/// <summary>
		/// srid is a string slot, so a numeric SRID has to be passed as text. A boxed number stored
		/// at index 5 through ParameterInfo reads back null here.
		/// </summary>
		public string srid
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
		
		/// <summary>
		/// Typed as object, so the spatial reference value is kept as supplied, whatever its type.
		/// </summary>
		public object spatial_reference
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
		
		public object out_layer
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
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
			get { return "MakeQueryLayer"; }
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
			// This is the live array, so changing an element here changes the matching property.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			// A missing file skips parsing entirely and keeps the default token.
			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  doc.XmlResolver = null;
			  doc.Load(config);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			// Returns either the default token or the config's directory attribute value.
			return directory;
		}		
		
	}
}
