/*
 * Wraps the CalculateAdjacentFields cartography tool as a geoprocessing process whose three
 * arguments sit in an object array in input, field, output order. The array is exposed as-is
 * through ParameterInfo, and the toolbox directory is resolved from the assembly's config file at
 * construction.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class CalculateAdjacentFields : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public CalculateAdjacentFields()
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Sets slots 0 and 1; out_features in slot 2 stays null until assigned.
		/// </summary>
		public CalculateAdjacentFields(object in_features, object in_field)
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
		/// <summary>
		/// The setter replaces the directory found by ResolveDirectory, so callers can point the
		/// process at another toolbox folder after construction.
		/// </summary>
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
				return "CalculateAdjacentFields";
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
			// Skipping the XML load when the file is absent keeps the default token.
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
