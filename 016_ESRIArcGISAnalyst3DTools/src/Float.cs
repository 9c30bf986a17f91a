/*
 * Wraps a two-slot parameter list for a float conversion step, with the input at index 0 and the
 * output at index 1, behind the IGPProcess members. Construction allocates the array and reads the
 * toolbox directory from an optional config file, and the properties write straight into the array
 * that ParameterInfo returns.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
	public class Float : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public Float()
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public Float(object in_raster_or_constant, object out_raster)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_raster_or_constant = in_raster_or_constant;
			this.out_raster = out_raster;
		}
		#endregion
		#region properties
		public  object in_raster_or_constant
		{
			get{return m_gpParameters[0];}
			set{m_gpParameters[0] = value;}
		}
		public  object out_raster
		{
			get{return m_gpParameters[1];}
			set{m_gpParameters[1] = value;}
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
			get { return "Float"; }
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
			// The same array instance is returned, not a copy, so changes made through it or
			// through the properties show up in both.
			get { return m_gpParameters; }
		}
		#endregion
		#endregion
		#region ResolveDirectory
		private string ResolveDirectory()
		{
			string pathRoot = "[SYSTEMTOOLBOXLOCATION]";
			string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			// The config path is the assembly path plus ".config", so Tools.dll becomes
			// Tools.dll.config; if that file is absent, the placeholder root above is kept.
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
