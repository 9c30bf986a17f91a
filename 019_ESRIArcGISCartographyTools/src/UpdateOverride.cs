/*
 * Wraps the UpdateOverride cartography tool as a geoprocessing process. Input features,
 * representation name, update option and output occupy slots 0 to 3 of one object array that the
 * properties share with ParameterInfo. The toolbox directory is resolved from a config file beside
 * the assembly in each constructor.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class UpdateOverride : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public UpdateOverride()
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Fills slots 0 and 1; update_option and out_features stay null.
		/// </summary>
		public UpdateOverride(object in_features, string representation)
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.representation = representation;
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
		public string representation
		{
			get
			{
				return m_gpParameters[1] as string;
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}
		public string update_option
		{
			get
			{
				// The as cast turns a non-string in slot 2 into null.
				return m_gpParameters[2] as string;
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}
		public object out_features
		{
			get
			{
				return m_gpParameters[3];
			}
			set
			{
				m_gpParameters[3] = value;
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
				return "UpdateOverride";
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
			// GetExecutingAssembly names the assembly holding this class, so its own .config file
			// is read, not the host program's.
			string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// Nulling the resolver keeps Load from fetching external DTDs or entities.
				doc.XmlResolver = null;
				doc.Load(path);
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
