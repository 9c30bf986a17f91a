/*
 * Presents UpdateEnterpriseGeodatabaseLicense to IGPProcess through a three-slot object array. The
 * two-argument constructor fills the database and authorization file. out_workspace in slot 2
 * stays null until assigned. ParameterInfo returns the array itself. The toolbox directory comes
 * from an optional config file beside the assembly.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class UpdateEnterpriseGeodatabaseLicense : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public UpdateEnterpriseGeodatabaseLicense()
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public UpdateEnterpriseGeodatabaseLicense(object input_database, object authorization_file)
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.input_database = input_database;
			// The authorization file is stored untyped in slot 1 with no conversion or check.
			this.authorization_file = authorization_file;
		}
		#endregion

		#region Properties

		public object input_database
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object authorization_file
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public object out_workspace
		{
			// Untyped slot, so reading it unset returns null without throwing.
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			// The setter replaces the config-derived value, and the config is not consulted again.
			set {m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}

		public string ToolName
		{
			get { return "UpdateEnterpriseGeodatabaseLicense"; }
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
			// FileInfo.Exists is false for a missing file, so the lookup quietly falls back to the
			// placeholder.
			FileInfo configInfo = new FileInfo(configPath);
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
