/*
 * Wraps the SelectFeatureByOverride cartography tool as a geoprocessing process with three
 * arguments in an object array: input features, a string select option and output. ParameterInfo
 * exposes the array directly, and the toolbox directory is read from a config file next to the
 * assembly.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class SelectFeatureByOverride : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public SelectFeatureByOverride()
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Only in_features is set; select_option and out_features stay null.
		/// </summary>
		public SelectFeatureByOverride(object in_features)
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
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
		public string select_option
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
				return "SelectFeatureByOverride";
			}
		}
		public string Alias
		{
			get
			{
				return "cartography";
			}
		}
		/// <summary>
		/// Callers writing into the returned array bypass the typed setters, since it is the same
		/// instance.
		/// </summary>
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
			// FileInfo.Exists is false for a missing file, so no exception arises when no config
			// is deployed.
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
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
