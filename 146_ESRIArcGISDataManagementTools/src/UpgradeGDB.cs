using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps UpgradeGDB. Slot order here is the tool's argument order: workspace, prerequisite
	/// check, upgrade check, then the derived output workspace.
	/// </summary>
	public class UpgradeGDB : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public UpgradeGDB()
		{
			// Four slots. Slot 3 is the derived output and is not set by either constructor.
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// The two checkbox arguments are passed as strings, not bools, because the properties
		/// store whatever string the caller gives.
		/// </summary>
		public UpgradeGDB(object input_workspace, string input_prerequisite_check, string input_upgradegdb_check)
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.input_workspace = input_workspace;
			this.input_prerequisite_check = input_prerequisite_check;
			this.input_upgradegdb_check = input_upgradegdb_check;
		}

		/// <summary>
		///  - Input geodatabase to check prerequisite requirements such as attachment or anything else that can upgrade.
		///  - False
		/// <para>input_workspace</para>
		///  - Workspace
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - File;Local Database;Workspace;SDE Workspace
		/// </summary>
		public object input_workspace
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - Check to ensure all prerequisite requirements are met before upgrading the geodatabase
		///  - False
		/// <para>input_prerequisite_check</para>
		///  - Checkbox
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - Boolean
		/// </summary>
		public string input_prerequisite_check
		{
			// Returns null when the slot is unset or holds a non-string, such as a boxed bool
			// stored through the object array.
			get { return m_gpParameters[1] as string; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - Check to upgrade the geodatabase
		///  - False
		/// <para>input_upgradegdb_check</para>
		///  - Checkbox
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - Boolean
		/// </summary>
		public string input_upgradegdb_check
		{
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - 
		///  - 
		/// <para>out_workspace</para>
		///  - Workspace
		/// <para>Unknown</para>
		///  - Derived
		///  - Output
		///  - File;Local Database;Workspace;SDE Workspace
		/// </summary>
		public object out_workspace
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		/// Gets/Sets the directory that contains the toolbox
		/// </summary>
		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set { m_ToolboxDirectory = value; }
		}
		/// <summary>
		/// Gets the name of the toolbox
		/// </summary>
		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}
		/// <summary>
		/// Gets the name of the tool
		/// </summary>
		public string ToolName
		{
			get { return "UpgradeGDB"; }
		}
		/// <summary>
		/// Gets the alias of the tool
		/// </summary>
		public string Alias
		{
			get { return "management"; }
		}
		/// <summary>
		/// Gets the parameters being passed into the tool
		/// </summary>
		public object[] ParameterInfo
		{
			get { return m_gpParameters; }
		}

		/// <summary>
		/// Converts [SYSTEMTOOLBOXLOCATION] in to a fully qualified directory path
		/// </summary>
		/// <returns> A fully qualified directory path</returns>
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			// Same lookup as the other wrappers: an optional config file beside the assembly
			// overrides the toolbox placeholder.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// A toolbox element without a directory attribute makes this line throw.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
