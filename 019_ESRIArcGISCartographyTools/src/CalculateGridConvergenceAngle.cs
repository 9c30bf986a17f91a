/*
 * Wraps the CalculateGridConvergenceAngle cartography tool as a geoprocessing process with five
 * arguments kept in one object array, one property per slot. The array returned by ParameterInfo
 * is the same instance the properties use. The toolbox directory comes from an XML config beside
 * the assembly and is read once per constructor call.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class CalculateGridConvergenceAngle : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public CalculateGridConvergenceAngle()
		{
			// Constractor
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Leaves rotation_method, coordinate_sys_field and out_features (slots 2 to 4) null.
		/// </summary>
		public CalculateGridConvergenceAngle(object in_features, object angle_field)
		{
			// Constractor
			m_gpParameters = new object[5];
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
		public string rotation_method
		{
			get
			{
				// The as cast returns null rather than throwing if slot 2 was filled with a
				// non-string through ParameterInfo.
				return m_gpParameters[2] as string;
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}
		public object coordinate_sys_field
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
		public object out_features
		{
			get
			{
				return m_gpParameters[4];
			}
			set
			{
				m_gpParameters[4] = value;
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
				return "CalculateGridConvergenceAngle";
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
			// Appends .config to the full assembly file path, so a DLL at C:\bin\Tools.dll is
			// paired with C:\bin\Tools.dll.config.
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
