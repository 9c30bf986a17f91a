/*
 * Describes GenerateTessellation for IGPProcess with five positional argument slots. The
 * two-argument constructor sets the output feature class and the extent. Shape type, size and
 * spatial reference stay null until assigned. Shape_Type is the only slot read back as a string;
 * the rest return objects as stored.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class GenerateTessellation : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public GenerateTessellation()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public GenerateTessellation(object Output_Feature_Class, object Extent)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			// These properties write slots 0 and 1 of the array allocated just above.
			this.Output_Feature_Class = Output_Feature_Class;
			this.Extent = Extent;
		}
		#endregion

		#region Properties

		public object Output_Feature_Class
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object Extent
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public string Shape_Type
		{
			// Returns null if unset or if a non-string was placed here through ParameterInfo.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}


		public object Size
		{
			// Untyped: no numeric cast on read, so an unset Size simply returns null.
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public object Spatial_Reference
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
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
			get { return "GenerateTessellation"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			get { return m_gpParameters; }
		}

		private string ResolveDirectory()
		{
			// default to full name for arctoolbox sub system tools
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			string configPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configInfo = new FileInfo(configPath);
			// When no config file exists, the placeholder directory is kept.
			if(configInfo.Exists)
			{
				XmlDocument document = new XmlDocument();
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
