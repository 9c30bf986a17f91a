/*
 * Collects seven positional parameters for a spline interpolation and exposes them through the
 * IGPProcess members with fixed toolbox, tool and alias names. The three-argument constructor
 * fills the point features, value field and output raster; cell size, spline type, weight and
 * point count stay null until their setters run. The toolbox directory is resolved from an
 * optional config file when each instance is built.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class Spline : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public Spline()
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public Spline(object in_point_features, object z_field, object out_raster)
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
		/// Read with as, so it yields null both when unset and when slot 4 holds something other
		/// than a string.
		/// </summary>
		public  string spline_type
		{
			get{return m_gpParameters[4] as string;}
			set{m_gpParameters[4] = value;}
		}
		public  double weight
		{
			get{return (double)m_gpParameters[5];}
			set{m_gpParameters[5] = value;}
		}
		/// <summary>
		/// The getter unboxes to int, so it throws NullReferenceException before a value is set. It
		/// throws InvalidCastException if slot 6 holds, for example, a boxed long or double placed
		/// there through ParameterInfo.
		/// </summary>
		public  int number_points
		{
			get{return (int)m_gpParameters[6];}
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
			get { return "Spline"; }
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
				if (node != null)
					pathRoot = node.Attributes["directory"].Value;
			}
			return pathRoot;
		}
		#endregion
    }
}
