/*
 * Wraps the PropagateDisplacement cartography tool as a geoprocessing process. Its four arguments
 * sit in fixed slots of an object array, with the string adjustment_style in slot 2, after the two
 * feature inputs and before the output. ParameterInfo returns that same array. Each constructor
 * reads the toolbox directory from the assembly's XML config file.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class PropagateDisplacement : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public PropagateDisplacement()
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Fills the first three slots; only out_features in slot 3 is left null.
		/// </summary>
		public PropagateDisplacement(object in_features, object displacement_features, string adjustment_style)
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.displacement_features = displacement_features;
			this.adjustment_style = adjustment_style;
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
		public object displacement_features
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
		public string adjustment_style
		{
			get
			{
				// The as cast makes this getter return null, not throw, for a non-string in slot
				// 2.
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
				return "PropagateDisplacement";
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
			// Default returned when no config file or toolbox element is found; callers can still
			// replace it through ToolboxDirectory.
			System.String directory = "[SYSTEMTOOLBOXLOCATION]";
			string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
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
