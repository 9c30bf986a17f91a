/*
 * Gathers seven positional parameters for a trend surface fit: point features, value field, output
 * raster, cell size, order, regression type and an optional RMS file. The three-argument
 * constructor fills slots 0 to 2 and leaves the rest null. Properties write directly into the
 * array returned by ParameterInfo, and the toolbox directory is resolved from an optional config
 * file as each instance is created.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class Trend : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public Trend()
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public Trend(object in_point_features, object z_field, object out_raster)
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
		/// Unboxes slot 4 to int, so it throws NullReferenceException before assignment. It throws
		/// InvalidCastException if a boxed double such as 2.0 was stored there through
		/// ParameterInfo.
		/// </summary>
		public  int order
		{
			get{return (int)m_gpParameters[4];}
			set{m_gpParameters[4] = value;}
		}
		/// <summary>
		/// Uses as, so an unset slot yields null rather than throwing.
		/// </summary>
		public  string regression_type
		{
			get{return m_gpParameters[5] as string;}
			set{m_gpParameters[5] = value;}
		}
		public  object out_rms_file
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
			get { return "Trend"; }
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
				System.Xml.XmlNode node = xmlDocument.SelectSingleNode("configuration/toolbox");
				// If the node lacks a directory attribute, the indexer returns null and reading
				// Value throws, and that exception escapes the constructor.
				if (node != null)
					pathRoot = node.Attributes["directory"].Value;
			}
			return pathRoot;
		}
		#endregion
    }
}
