/*
 * Presents ExportTopologyErrors to IGPProcess through a six-slot object array. Slots 0 to 2 hold
 * the topology, the output path and the base name, all set by the three-argument constructor. The
 * three output feature class slots (points, lines, polygons) are untyped and start null.
 * ParameterInfo exposes the array that all of these properties read and write.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class ExportTopologyErrors : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public ExportTopologyErrors()
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public ExportTopologyErrors(object in_topology, object out_path, string out_basename)
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_topology = in_topology;
			this.out_path = out_path;
			// Stored as a plain string; the out_basename getter gets it back with as string.
			this.out_basename = out_basename;
		}
		#endregion

		#region Properties

		public object in_topology
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object out_path
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public string out_basename
		{
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}


		public object out_feature_class_points
		{
			// Slots 3 to 5 are never written by either constructor, so they read as null until
			// assigned.
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public object out_feature_class_lines
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public object out_feature_class_polygons
		{
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}


		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set {m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}

		public string ToolName
		{
			get { return "ExportTopologyErrors"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// Hands back the backing array itself, so external edits are visible through the
			// properties.
			get { return m_gpParameters; }
		}

		private string ResolveDirectory()
		{
			// default to full name for arctoolbox sub system tools
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			string configPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configInfo = new FileInfo(configPath);
			if(configInfo.Exists)
			{
				XmlDocument document = new XmlDocument();
				// Turning off the resolver keeps Load from fetching external DTDs or entities that
				// the config may reference.
				document.XmlResolver = null;
				document.Load(configPath);
				XmlNode node = document.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					directory = node.Attributes["directory"].Value;
				}
			}
			return directory;
		}
		#endregion
	}
}
