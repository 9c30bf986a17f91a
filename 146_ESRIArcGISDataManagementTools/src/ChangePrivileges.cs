using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps ChangePrivileges. The slots are dataset, user, View, Edit and an optional output
	/// dataset.
	/// </summary>
	public class ChangePrivileges : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public ChangePrivileges()
		{
			// Five slots. The View, Edit and output slots start as null.
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Leaving View and Edit null leaves each privilege unspecified, rather than granting it or
		/// taking it away.
		/// </summary>
		public ChangePrivileges(object in_dataset, string user)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_dataset = in_dataset;
			this.user = user;
		}

		/// <summary>
		///  - Specify the input feature class, table, or geodatabase that will have modified permissions.
		///  - False
		/// <para>in_dataset</para>
		///  - Direct Input [Any Value]
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		/// </summary>
		public object in_dataset
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - Specify the user or users whose privileges will be modified.
		///  - False
		/// <para>user</para>
		///  - String
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - String
		///  - [in_dataset,Any Value]  -  
		/// </summary>
		public string user
		{
			get { return m_gpParameters[1] as string; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - Specify whether users will be able to select features in the input.
		///  - False
		/// <para>View</para>
		///  - Checkbox
		/// <para>Unknown</para>
		///  - Optional
		///  - Input
		///  - Boolean
		/// </summary>
		public string View
		{
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - Specify whether users will be able to edit data in the input.
		///  - False
			/// <para>Edit</para>
			///  - Checkbox
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Boolean
		/// </summary>
		public string Edit
		{
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		///  - Specify the output feature class, table, or geodatabase that will have modified privileges. If this parameter is left empty, privileges will be modified for the input.
		///  - 
			/// <para>out_dataset</para>
			///  - Direct Output
			/// <para>Unknown</para>
			///  - Optional
			///  - Output
			///  - Direct Output
		/// </summary>
		public object out_dataset
		{
			// Per its description, leaving this empty applies the privilege changes to the input
			// itself.
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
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
			get { return "ChangePrivileges"; }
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
			// An optional config file beside the assembly can redirect the toolbox directory.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// Throws when the toolbox element lacks a directory attribute.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
