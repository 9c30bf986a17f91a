/*
 * Collects seven positional parameters for an inverse distance weighted interpolation and exposes
 * them with the toolbox name, tool name and alias as IGPProcess members. The three-argument
 * constructor fills slots 0 to 2, while cell size, power, search radius and barrier lines stay
 * null until set through their properties. Every constructor reads the toolbox directory from an
 * optional config file next to the running assembly.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class Idw : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public Idw()
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public Idw(object in_point_features, object z_field, object out_raster)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_point_features = in_point_features;
			this.z_field = z_field;
			this.out_raster = out_raster;
		}
		#endregion
		#region properties
		public  object in_point_features
		{
			get{return m_gpParameters[0];}
			set{m_gpParameters[0] = value;}
		}
		public  object z_field
		{
			get{return m_gpParameters[1];}
			set{m_gpParameters[1] = value;}
		}
		public  object out_raster
		{
			get{return m_gpParameters[2];}
			set{m_gpParameters[2] = value;}
		}
		public  object cell_size
		{
			get{return m_gpParameters[3];}
			set{m_gpParameters[3] = value;}
		}
		/// <summary>
		/// The getter unboxes slot 4, so reading it before a value is assigned throws
		/// NullReferenceException. A value other than a boxed double placed there through
		/// ParameterInfo throws InvalidCastException.
		/// </summary>
		public  double power
		{
			get{return (double)m_gpParameters[4];}
			set{m_gpParameters[4] = value;}
		}
		public  object search_radius
		{
			get{return m_gpParameters[5];}
			set{m_gpParameters[5] = value;}
		}
		public  object in_barrier_polyline_features
		{
			get{return m_gpParameters[6];}
			set{m_gpParameters[6] = value;}
		}
		#endregion
		#region IGPProcess Members
		
		private string m_ToolboxDirectory;
		
		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set { m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get { return "3D Analyst Tools.tbx"; }
		}

		public string ToolName
		{
			get { return "Idw"; }
		}
		
		public string Alias
		{
			get { return "3d"; }
		}
		#region Methods
		/// <summary>
		/// get the parameters of the tool
		/// </summary>
		public object[] ParameterInfo
		{
			get { return m_gpParameters; }
		}
		#endregion
		#endregion
		#region ResolveDirectory
		private string ResolveDirectory()
		{
			string pathRoot = "[SYSTEMTOOLBOXLOCATION]";
			string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			if (new System.IO.FileInfo(configFile).Exists)
			{
				System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(configFile);
				// Only the first configuration/toolbox node counts; if it exists but has no
				// directory attribute, the indexer yields null and reading Value throws, and that
				// exception escapes the constructor.
				System.Xml.XmlNode node = xmlDocument.SelectSingleNode("configuration/toolbox");
				if (node != null)
					pathRoot = node.Attributes["directory"].Value;
			}
			return pathRoot;
		}
		#endregion
    }
}
