/*
 * Wraps the CalculateLineCaps cartography tool as a geoprocessing process. Its four arguments
 * occupy fixed slots of an object array that ParameterInfo returns directly, and the toolbox
 * directory is looked up in the assembly's config file whenever an instance is built.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class CalculateLineCaps : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public CalculateLineCaps()
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Only in_features is set here; cap_type, dangle_option and out_representations stay null.
		/// </summary>
		public CalculateLineCaps(object in_features)
		{
			// Constractor
			m_gpParameters = new object[4];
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
		public string cap_type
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
		public string dangle_option
		{
			get
			{
				return m_gpParameters[2] as string;
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}
		/// <summary>
		/// Slot 3 is last, so the output comes after both string options in the array.
		/// </summary>
		public object out_representations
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
				return "CalculateLineCaps";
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
				doc.XmlResolver = null;
				doc.Load(path);
				// The XPath is evaluated from the document, so the toolbox element must be a
				// direct child of a root element named configuration.
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
