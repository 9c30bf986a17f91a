/*
 * Keeps an input at index 0 and an output at index 1 for an integer conversion step and reports
 * them, with fixed toolbox, tool and alias names, through the IGPProcess members. Both
 * constructors allocate the array and resolve the toolbox directory before any property is set.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
	public class Int : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		#region constructor
		public Int()
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public Int(object in_raster_or_constant, object out_raster)
		{
			m_gpParameters = new object[2];
			// Resolving here means each new instance re-reads the config file; a malformed file
			// makes Load throw, and the object is never built.
			m_ToolboxDirectory = ResolveDirectory();
			this.in_raster_or_constant = in_raster_or_constant;
			this.out_raster = out_raster;
		}
		#endregion
		#region properties
		public  object in_raster_or_constant
		{
			// Returns whatever was stored, or null if nothing was; no type is checked for this
			// slot.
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
			// Assigning here replaces the resolved directory for this instance only.
			set { m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get { return "3D Analyst Tools.tbx"; }
		}

		public string ToolName
		{
			get { return "Int"; }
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
