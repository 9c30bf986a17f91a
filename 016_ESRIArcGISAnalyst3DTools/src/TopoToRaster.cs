/*
 * Builds the parameter list for a topo-to-raster interpolation as 23 positional slots and exposes
 * it with fixed toolbox, tool and alias names through the IGPProcess members. The two-argument
 * constructor fills the input features and output raster. Everything else stays null until set:
 * the extent, z limits, enforcement, iteration and penalty settings, and several optional output
 * files and feature classes. Typed properties box values into the same array that ParameterInfo
 * returns, and each instance reads the toolbox directory from an optional config file on
 * construction.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class TopoToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public TopoToRaster()
		{
			// The size must equal the highest property index plus one; slot 22 is the last used,
			// so there are 23 entries.
			m_gpParameters = new object[23];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public TopoToRaster(object in_topo_features, object out_surface_raster)
		{
			m_gpParameters = new object[23];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_topo_features = in_topo_features;
			this.out_surface_raster = out_surface_raster;
		}
		#endregion
		#region properties
		public  object in_topo_features
		{
			get{return m_gpParameters[0];}
			set{m_gpParameters[0] = value;}
		}
		public  object out_surface_raster
		{
			get{return m_gpParameters[1];}
			set{m_gpParameters[1] = value;}
		}
		public  object cell_size
		{
			get{return m_gpParameters[2];}
			set{m_gpParameters[2] = value;}
		}
		public  object extent
		{
			get{return m_gpParameters[3];}
			set{m_gpParameters[3] = value;}
		}
		/// <summary>
		/// Margin, maximum_iterations and the double-typed properties unbox on read, so reading any
		/// of them before assignment throws NullReferenceException.
		/// </summary>
		public  int Margin
		{
			get{return (int)m_gpParameters[4];}
			set{m_gpParameters[4] = value;}
		}
		public  double minimum_z_value
		{
			get{return (double)m_gpParameters[5];}
			set{m_gpParameters[5] = value;}
		}
		public  double maximum_z_value
		{
			get{return (double)m_gpParameters[6];}
			set{m_gpParameters[6] = value;}
		}
		/// <summary>
		/// Read with as, so an unset slot or a non-string value gives null rather than an
		/// exception.
		/// </summary>
		public  string enforce
		{
			get{return m_gpParameters[7] as string;}
			set{m_gpParameters[7] = value;}
		}
		public  string data_type
		{
			get{return m_gpParameters[8] as string;}
			set{m_gpParameters[8] = value;}
		}
		public  int maximum_iterations
		{
			get{return (int)m_gpParameters[9];}
			set{m_gpParameters[9] = value;}
		}
		public  double roughness_penalty
		{
			get{return (double)m_gpParameters[10];}
			set{m_gpParameters[10] = value;}
		}
		public  double discrete_error_factor
		{
			get{return (double)m_gpParameters[11];}
			set{m_gpParameters[11] = value;}
		}
		public  double vertical_standard_error
		{
			get{return (double)m_gpParameters[12];}
			set{m_gpParameters[12] = value;}
		}
		public  double tolerance_1
		{
			get{return (double)m_gpParameters[13];}
			set{m_gpParameters[13] = value;}
		}
		public  double tolerance_2
		{
			get{return (double)m_gpParameters[14];}
			set{m_gpParameters[14] = value;}
		}
		/// <summary>
		/// Output targets occupy slots 15 to 18 and 20 to 22, with the numeric profile_penalty at
		/// slot 19 between them.
		/// </summary>
		public  object out_stream_features
		{
			get{return m_gpParameters[15];}
			set{m_gpParameters[15] = value;}
		}
		public  object out_sink_features
		{
			get{return m_gpParameters[16];}
			set{m_gpParameters[16] = value;}
		}
		public  object out_diagnostic_file
		{
			get{return m_gpParameters[17];}
			set{m_gpParameters[17] = value;}
		}
		public  object out_parameter_file
		{
			get{return m_gpParameters[18];}
			set{m_gpParameters[18] = value;}
		}
		/// <summary>
		/// Unboxes slot 19 to double, so a boxed int placed there through ParameterInfo throws
		/// InvalidCastException.
		/// </summary>
		public  double profile_penalty
		{
			get{return (double)m_gpParameters[19];}
			set{m_gpParameters[19] = value;}
		}
		public  object out_residual_feature
		{
			get{return m_gpParameters[20];}
			set{m_gpParameters[20] = value;}
		}
		public  object out_stream_cliff_error_feature
		{
			get{return m_gpParameters[21];}
			set{m_gpParameters[21] = value;}
		}
		public  object out_contour_error_feature
		{
			get{return m_gpParameters[22];}
			set{m_gpParameters[22] = value;}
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
			get { return "TopoToRaster"; }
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
			// The live array is returned, so edits made through it also change what the properties
			// read.
			get { return m_gpParameters; }
		}
		#endregion
		#endregion
		#region ResolveDirectory
		private string ResolveDirectory()
		{
			// Kept when no config file exists or when the file has no configuration/toolbox node.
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
