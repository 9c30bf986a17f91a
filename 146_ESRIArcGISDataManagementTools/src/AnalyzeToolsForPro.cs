/*
 * Exposes the AnalyzeToolsForPro tool through IGPProcess with a two-slot argument array: input in
 * slot 0 and report in slot 1. The one-argument constructor sets only input, so report stays null
 * unless it is assigned. Both constructors look up the toolbox directory before returning.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class AnalyzeToolsForPro : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public AnalyzeToolsForPro()
		{
			m_gpParameters = new object[2];
			// This runs on every construction, so each new instance checks the disk for the config
			// file again.
			m_ToolboxDirectory = ResolveDirectory();
		}

		public AnalyzeToolsForPro(object input)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
			this.input = input;
		}
		#endregion

		#region Properties

		public object input
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object report
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			// Overrides the resolved directory; the config is not read again after this.
			set {m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}

		public string ToolName
		{
			get { return "AnalyzeToolsForPro"; }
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
			// When the config file is absent, the placeholder string is returned unchanged.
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
