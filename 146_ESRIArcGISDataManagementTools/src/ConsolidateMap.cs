using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps ConsolidateMap. The slots match ConsolidateLayer except slot 6, which here is
	/// preserve_sqlite instead of schema_only.
	/// </summary>
	public class ConsolidateMap : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public ConsolidateMap()
		{
			// Seven slots, indexed 0 to 6.
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Sets only the map and the output folder. The other five slots stay null.
		/// </summary>
		public ConsolidateMap(object in_map, object output_folder)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_map = in_map;
			this.output_folder = output_folder;
		}

		/// <summary>
		///  - The map with layers and tables to be consolidated.
		///  - False
		/// <para>in_map</para>
		///  - Map;Layout
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - Value Table 1 Column 
		///  - Map;Layout
		/// </summary>
		public object in_map
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - The destination for consolidated content.
		///  - False
		/// <para>output_folder</para>
		///  - Folder
		/// <para>Text</para>
		///  - Required
		///  - Input
		///  - Optional File
		///  - Folder
		/// </summary>
		public object output_folder
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - Copy file-based geodatabases and coverages to the consolidated content
		///  - True
			/// <para>convert_data</para>
			///  - Checkbox
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Boolean
		/// </summary>
		public string convert_data
		{
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - Converts enterprise geodatabase (ArcSDE) tables and feature classes, referenced by the map, to a file geodatabase. This option requires that the caller possesses appropriate privileges to create a file geodatabase at the output folder, and select read privileges on the enterprise geodatabase data referenced in the map.
		///  - True
			/// <para>convert_arcsde_data</para>
			///  - Checkbox
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Boolean
		/// </summary>
		public string convert_arcsde_data
		{
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		///  - Restrict extracted content to this extent.
		///  - True
			/// <para>extent</para>
			///  - Extent
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Extent
		/// </summary>
		public object extent
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}

		/// <summary>
		///  - Applies the clipping extent to the enterprise geodatabase layers, restricting the amount of data contained in the resulting file geodatabase. Enabling this checkbox reduces the time required to consolidate data. This parameter only applies when convert_arcsde_data is enabled.
		///  - True
			/// <para>apply_extent_to_arcsde</para>
			///  - Checkbox
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Boolean
		/// </summary>
		public string apply_extent_to_arcsde
		{
			// Per its description, this applies only when convert_arcsde_data is enabled. Nothing
			// here checks the pairing.
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
		}

		/// <summary>
		///  - Defines whether SQLite layers in a map package should be consolidated as SQLite data types or converted to file geodatabase feature classes.
		///  - True
			/// <para>preserve_sqlite</para>
			///  - Checkbox
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Boolean
		/// </summary>
		public string preserve_sqlite
		{
			// Slot 6 holds preserve_sqlite in this class, while the same index is schema_only in
			// ConsolidateLayer. Keep the per-class slot maps in mind when copying code between
			// wrappers.
			get { return m_gpParameters[6] as string; }
			set { m_gpParameters[6] = value; }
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
			get { return "ConsolidateMap"; }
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
			// An optional config file beside the assembly may replace the placeholder directory.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// Throws when the directory attribute is absent.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
