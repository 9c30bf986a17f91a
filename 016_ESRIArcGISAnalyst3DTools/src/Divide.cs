/*
 * Holds the inputs and output of a divide step as three positional slots, and exposes them with a
 * fixed toolbox name, tool name and alias through the IGPProcess members. Each constructor first
 * allocates the slot array and resolves the toolbox directory from an optional config file beside
 * the running assembly. The typed properties then read and write slots 0 to 2, and ParameterInfo
 * hands out that same array.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
	public class Divide : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slot order is the parameter order seen through ParameterInfo: index 0 and 1 are the two
		/// operands, index 2 the output.
		/// </summary>
		private object[] m_gpParameters;
		#region constructor
		public Divide()
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public Divide(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_raster_or_constant1 = in_raster_or_constant1;
			this.in_raster_or_constant2 = in_raster_or_constant2;
			this.out_raster = out_raster;
		}
		#endregion
		#region properties
		public  object in_raster_or_constant1
		{
			get{return m_gpParameters[0];}
			set{m_gpParameters[0] = value;}
		}
		public  object in_raster_or_constant2
		{
			get{return m_gpParameters[1];}
			set{m_gpParameters[1] = value;}
		}
		public  object out_raster
		{
			get{return m_gpParameters[2];}
			set{m_gpParameters[2] = value;}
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
			get { return "Divide"; }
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
				// Resolving is switched off, so external references in the config file are not
				// fetched while it loads.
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
