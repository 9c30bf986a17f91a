/*
 * Holds four positional parameters for a natural neighbor interpolation (point features, value
 * field, output raster and cell size) and exposes them with fixed toolbox, tool and alias names
 * through the IGPProcess members. The three-argument constructor fills slots 0 to 2, leaving cell
 * size null until set. Both constructors resolve the toolbox directory from an optional config
 * file first.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class NaturalNeighbor : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public NaturalNeighbor()
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public NaturalNeighbor(object in_point_features, object z_field, object out_raster)
		{
			m_gpParameters = new object[4];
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
		/// <summary>
		/// Kept as object rather than a number, so any value type or reference can be stored
		/// without unboxing on read.
		/// </summary>
		public  object cell_size
		{
			get{return m_gpParameters[3];}
			set{m_gpParameters[3] = value;}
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
			get { return "NaturalNeighbor"; }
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
			// Returns the live four-element array, including any null slot that was never
			// assigned.
			get { return m_gpParameters; }
		}
		#endregion
		#endregion
		#region ResolveDirectory
		private string ResolveDirectory()
		{
			// Placeholder root used when no override is found in the config file.
			string pathRoot = "[SYSTEMTOOLBOXLOCATION]";
			string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			if (new System.IO.FileInfo(configFile).Exists)
			{
				System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(configFile);
				System.Xml.XmlNode node = xmlDocument.SelectSingleNode("configuration/toolbox");
				if (node != null)
					pathRoot = node.Attributes["directory"].Value;
			}
			return pathRoot;
		}
		#endregion
    }
}
