/*
 * Wraps the ResolveRoadConflicts cartography tool as a geoprocessing process with four arguments
 * in an object array: the input layers, a hierarchy field name, and two outputs for displacement
 * features and layers. ParameterInfo returns the array itself, and the toolbox directory comes
 * from the assembly's config file at construction.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class ResolveRoadConflicts : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public ResolveRoadConflicts()
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Sets the two inputs; both output slots, 2 and 3, stay null.
		/// </summary>
		public ResolveRoadConflicts(object in_layers, string hierarchy_field)
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_layers = in_layers;
			this.hierarchy_field = hierarchy_field;
		}
		public object in_layers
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
		public string hierarchy_field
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
		/// <summary>
		/// Slot 2 precedes out_layers, so displacement features come before the layer output in the
		/// array.
		/// </summary>
		public object out_displacement_features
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
		public object out_layers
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
		/// <summary>
		/// Set after construction to override the config-resolved folder.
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
				return "ResolveRoadConflicts";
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
			// Returned unchanged unless the config supplies a directory attribute.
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
