/*
 * Wraps the DropRepresentation cartography tool as a geoprocessing process with three arguments in
 * an object array: input features, a representation name string and output features. ParameterInfo
 * exposes the array itself, and the toolbox directory is resolved from a config file beside the
 * assembly at construction.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class DropRepresentation : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public DropRepresentation()
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Takes representation as a string, matching the typed property that stores it in slot 1;
		/// out_features stays null.
		/// </summary>
		public DropRepresentation(object in_features, string representation)
		{
			// Constractor
			m_gpParameters = new object[3];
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
				// Returns null if slot 1 holds anything but a string.
				return m_gpParameters[1] as string;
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
				return "DropRepresentation";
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
			string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// Disables resolution of external references while the config is parsed.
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
