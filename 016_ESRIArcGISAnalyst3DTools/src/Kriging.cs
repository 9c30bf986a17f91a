/*
 * Gathers seven positional parameters for a kriging interpolation. Point features, value field,
 * output raster and semivariogram settings fill slots 0 to 3, followed by cell size, search radius
 * and an optional variance raster. The four-argument constructor fills the first four slots, and
 * the rest remain null unless set. The array is handed out unchanged through ParameterInfo, and
 * the toolbox directory is read from an optional config file during construction.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class Kriging : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public Kriging()
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Unlike the point interpolators beside it, this overload also requires the semivariogram
		/// settings, which land in slot 3.
		/// </summary>
		public Kriging(object in_point_features, object z_field, object out_surface_raster, object semiVariogram_props)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_point_features = in_point_features;
			this.z_field = z_field;
			this.out_surface_raster = out_surface_raster;
			this.semiVariogram_props = semiVariogram_props;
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
		public  object out_surface_raster
		{
			get{return m_gpParameters[2];}
			set{m_gpParameters[2] = value;}
		}
		/// <summary>
		/// Stored as an untyped object with no conversion, so whatever the caller passes is
		/// forwarded as is.
		/// </summary>
		public  object semiVariogram_props
		{
			get{return m_gpParameters[3];}
			set{m_gpParameters[3] = value;}
		}
		public  object cell_size
		{
			get{return m_gpParameters[4];}
			set{m_gpParameters[4] = value;}
		}
		public  object search_radius
		{
			get{return m_gpParameters[5];}
			set{m_gpParameters[5] = value;}
		}
		public  object out_variance_prediction_raster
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
			get { return "Kriging"; }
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
				// The XPath is relative to the document, so the toolbox element must be a direct
				// child of the configuration root.
				System.Xml.XmlNode node = xmlDocument.SelectSingleNode("configuration/toolbox");
				if (node != null)
					pathRoot = node.Attributes["directory"].Value;
			}
			return pathRoot;
		}
		#endregion
    }
}
