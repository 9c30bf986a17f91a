/*
 * Wraps the CalculatePolygonMainAngle cartography tool as a geoprocessing process holding four
 * arguments in an object array. Unlike CalculateGridConvergenceAngle, out_features here sits in
 * slot 2 and rotation_method in slot 3, so the array order that ParameterInfo exposes follows this
 * class's own slot numbers. The toolbox directory is resolved at construction.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class CalculatePolygonMainAngle : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public CalculatePolygonMainAngle()
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Sets slots 0 and 1; out_features and rotation_method remain null.
		/// </summary>
		public CalculatePolygonMainAngle(object in_features, object angle_field)
		{
			// Constractor
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.angle_field = angle_field;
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
		public object angle_field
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
		public string rotation_method
		{
			get
			{
				return m_gpParameters[3] as string;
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
				return "CalculatePolygonMainAngle";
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
		/// Hands out the backing array by reference, so any holder of it sees later property
		/// changes without reading it again.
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
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				// If several toolbox elements exist, SelectSingleNode returns the first in
				// document order.
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
