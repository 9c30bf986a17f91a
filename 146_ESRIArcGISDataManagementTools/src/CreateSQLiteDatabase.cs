/*
 * Wraps CreateSQLiteDatabase in IGPProcess with a two-slot argument array: database name in slot 0
 * and spatial type string in slot 1. The one-argument constructor leaves the spatial type null.
 * The directory lookup reads an optional config file beside the assembly and otherwise keeps a
 * placeholder.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class CreateSQLiteDatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public CreateSQLiteDatabase()
		{
			m_gpParameters = new object[2];
			// Both slots start null, because a new object array holds only null references.
			m_ToolboxDirectory = ResolveDirectory();
		}

		public CreateSQLiteDatabase(object out_database_name)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
			this.out_database_name = out_database_name;
		}
		#endregion

		#region Properties

		public object out_database_name
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public string spatial_type
		{
			// as string returns null when the slot is unset or holds a non-string value.
			get { return m_gpParameters[1] as string; }
			set { m_gpParameters[1] = value; }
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
			get { return "CreateSQLiteDatabase"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// This is the same array the properties use, not a snapshot.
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
				document.XmlResolver = null;
				document.Load(configPath);
				XmlNode node = document.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// An element without a directory attribute makes Value throw, because the
					// attribute lookup returns null.
					directory = node.Attributes["directory"].Value;
				}
			}
			return directory;
		}
		#endregion
	}
}
