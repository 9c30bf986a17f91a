using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps PackageMap. It inserts arcgisruntime (6) and reference_all_data (7) before version, so
	/// version, additional_files, summary and tags sit one index higher than in PackageLayer.
	/// </summary>
	public class PackageMap : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public PackageMap()
		{
			// Twelve slots, indexed 0 to 11. Indices differ from PackageLayer after slot 5.
			m_gpParameters = new object[12];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Sets only the map and the output file. The other ten slots stay null.
		/// </summary>
		public PackageMap(object in_map, object output_file)
		{
			m_gpParameters = new object[12];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_map = in_map;
			this.output_file = output_file;
		}

		/// <summary>
		///  - Map document, including layer files and geodatabases or a saved map document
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
		///  - Location and name of output file
		///  - False
		/// <para>output_file</para>
		///  - File
		/// <para>Text</para>
		///  - Required
		///  - Input
		///  - File
		///  - Map Package
		/// </summary>
		public object output_file
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - Copy file-based geodatabases and coverages to the package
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
		///  - Converts enterprise geodatabase tables and feature classes, referenced by the map, to a file geodatabase. This option requires that the caller possesses appropriate privileges to create a file geodatabase at the output folder, and select read privileges on the enterprise geodatabase data referenced by each layer.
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
		///  - Restrict packaged content to this extent.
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
		///  - Applies the clipping extent to the enterprise geodatabase layers, restricting the amount of data contained in the package. Enabling this checkbox reduces the time required to package data. This parameter only applies when convert_arcsde_data is enabled.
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
			// Per its description, this applies only with convert_arcsde_data enabled.
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
		}

		/// <summary>
		///  - Select the earliest version of ArcGIS for Runtime that can be expected to open this package.
		///  - True
			/// <para>arcgisruntime</para>
			///  - String
			/// <para>Text</para>
			///  - Optional
			///  - Input
			///  - String
		/// </summary>
		public string arcgisruntime
		{
			get { return m_gpParameters[6] as string; }
			set { m_gpParameters[6] = value; }
		}

		/// <summary>
		///  - Specify whether layers should reference an external source version (Yes) or consolidate version layers to storage of the local format (Converted Tables and Feature Classes) or SQLite.
		///  - True
			/// <para>reference_all_data</para>
			///  - String
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - String
			///  - 
		/// </summary>
		public string reference_all_data
		{
			// Holds the choice between referencing external data and consolidating it, as a
			// string. This wrapper stores the value without validating it.
			get { return m_gpParameters[7] as string; }
			set { m_gpParameters[7] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>version</para>
		///  - 
		/// <para>Unknown</para>
			///  - Derived
			///  - Input
		/// </summary>
		public object version
		{
			// Slot 8 here, slot 7 in PackageLayer.
			get { return m_gpParameters[8]; }
			set { m_gpParameters[8] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>additional_files</para>
		///  - 
		/// <para>Text</para>
			///  - Optional
			///  - Input
		/// </summary>
		public object additional_files
		{
			get { return m_gpParameters[9]; }
			set { m_gpParameters[9] = value; }
		}

		/// <summary>
		///  - 
		///  - True
			/// <para>summary</para>
			///  - String
			/// <para>Text</para>
			///  - Optional
			///  - Input
			///  - String
		/// </summary>
		public string summary
		{
			get { return m_gpParameters[10] as string; }
			set { m_gpParameters[10] = value; }
		}

		/// <summary>
		///  - 
		///  - True
			/// <para>tags</para>
			///  - String
			/// <para>Text</para>
			///  - Optional
			///  - Input
			///  - String
		/// </summary>
		public string tags
		{
			// Index 11 is the last slot of the 12-slot array.
			get { return m_gpParameters[11] as string; }
			set { m_gpParameters[11] = value; }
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
			get { return "PackageMap"; }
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
			// Reads the optional config file beside the assembly to override the toolbox
			// placeholder.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// Throws if the directory attribute is missing.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
