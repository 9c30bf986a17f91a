/*
 * Prepares six positional parameters for a surface volume calculation: the surface, an output text
 * file, a reference plane string, and three numbers for base height, z factor and pyramid level.
 * The one-argument constructor requires only the surface, and the other slots stay null. Values go
 * straight into the array returned by ParameterInfo, and the toolbox directory is read from an
 * optional config file during construction.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class SurfaceVolume : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public SurfaceVolume()
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public SurfaceVolume(object in_surface)
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_surface = in_surface;
		}
		#endregion
		#region properties
		public  object in_surface
		{
			get{return m_gpParameters[0];}
			set{m_gpParameters[0] = value;}
		}
		/// <summary>
		/// Optional; remains null unless assigned after construction.
		/// </summary>
		public  object out_text_file
		{
			get{return m_gpParameters[1];}
			set{m_gpParameters[1] = value;}
		}
		public  string reference_plane
		{
			get{return m_gpParameters[2] as string;}
			set{m_gpParameters[2] = value;}
		}
		/// <summary>
		/// Slots 3, 4 and 5 are read by unboxing to double, so each throws NullReferenceException
		/// until its setter has run. An int put there through ParameterInfo, such as 5, throws
		/// InvalidCastException rather than converting to 5.0.
		/// </summary>
		public  double base_z
		{
			get{return (double)m_gpParameters[3];}
			set{m_gpParameters[3] = value;}
		}
		public  double z_factor
		{
			get{return (double)m_gpParameters[4];}
			set{m_gpParameters[4] = value;}
		}
		public  double pyramid_level_resolution
		{
			get{return (double)m_gpParameters[5];}
			set{m_gpParameters[5] = value;}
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
			get { return "SurfaceVolume"; }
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
