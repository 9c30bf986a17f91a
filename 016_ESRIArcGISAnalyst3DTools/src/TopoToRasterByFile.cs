/*
 * Holds seven positional parameters for running topo-to-raster from a parameter file: the file and
 * output raster in slots 0 and 1, then five optional output feature targets. The two-argument
 * constructor fills the first two slots, and the rest stay null unless set. All properties are
 * untyped objects, so nothing is converted or unboxed on read, and ParameterInfo returns the array
 * itself.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools		
{
	public class TopoToRasterByFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Shared by the constructors, the properties and ParameterInfo; it is never replaced after
		/// construction.
		/// </summary>
		private object[] m_gpParameters;
		#region constructor
		public TopoToRasterByFile()
		{
			m_gpParameters = new object[7];
			// Called even when parameters follow, so the directory is known before any slot is
			// filled.
			m_ToolboxDirectory = ResolveDirectory();
		}
		public TopoToRasterByFile(object in_parameter_file, object out_surface_raster)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_parameter_file = in_parameter_file;
			this.out_surface_raster = out_surface_raster;
		}
		#endregion
		#region properties
		public  object in_parameter_file
		{
			get{return m_gpParameters[0];}
			set{m_gpParameters[0] = value;}
		}
		public  object out_surface_raster
		{
			get{return m_gpParameters[1];}
			set{m_gpParameters[1] = value;}
		}
		public  object out_stream_features
		{
			get{return m_gpParameters[2];}
			set{m_gpParameters[2] = value;}
		}
		public  object out_sink_features
		{
			get{return m_gpParameters[3];}
			set{m_gpParameters[3] = value;}
		}
		/// <summary>
		/// Slots 4 to 6 follow the same order as the last three output slots, 20 to 22, of the full
		/// topo-to-raster wrapper.
		/// </summary>
		public  object out_residual_feature
		{
			get{return m_gpParameters[4];}
			set{m_gpParameters[4] = value;}
		}
		public  object out_stream_cliff_error_feature
		{
			get{return m_gpParameters[5];}
			set{m_gpParameters[5] = value;}
		}
		public  object out_contour_error_feature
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
			get { return "TopoToRasterByFile"; }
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
			// A missing config file is not an error; the placeholder root is returned.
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
