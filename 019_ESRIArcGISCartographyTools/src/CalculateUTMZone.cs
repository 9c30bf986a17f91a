/*
 * Wraps the CalculateUTMZone cartography tool as a geoprocessing process. Feature input, target
 * field and output occupy slots 0 to 2 of an object array that ParameterInfo returns, and each
 * constructor resolves the toolbox directory from the assembly's config file.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class CalculateUTMZone : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		/// <summary>
		/// Leaves all three slots null until each property is set.
		/// </summary>
		public CalculateUTMZone()
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public CalculateUTMZone(object in_features, object in_field)
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.in_field = in_field;
		}
		public object in_features
		{
			get
			{
				return m_gpParameters[0];
			}
			set
			{
				m_gpParameters[0] = value;
			}
		}
		public object in_field
		{
			get
			{
				return m_gpParameters[1];
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}
		public object out_features
		{
			get
			{
				return m_gpParameters[2];
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
			}
			set
			{
				m_ToolboxDirectory = value;
			}
		}
		public string ToolboxName
		{
			get
			{
				return "Cartography Tools.tbx";
			}
		}
		public string ToolName
		{
			get
			{
				return "CalculateUTMZone";
			}
		}
		public string Alias
		{
			get
			{
				return "cartography";
			}
		}
		public object[] ParameterInfo
		{
			get
			{
				return m_gpParameters;
			}
		}

		private string ResolveDirectory()
		{
			System.String directory = "[SYSTEMTOOLBOXLOCATION]";
			// Location is the path of the assembly holding this class, so the config read is the
			// one next to that DLL, not the host program's.
			string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				// Overwrites the default only when the toolbox element is found.
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
