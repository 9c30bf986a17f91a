using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps ConsolidateLayer. Slot order is layer, folder, convert_data, convert_arcsde_data,
	/// extent, apply_extent_to_arcsde, schema_only.
	/// </summary>
	public class ConsolidateLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public ConsolidateLayer()
		{
			// Seven slots. Only in_layer and output_folder are set by the second constructor.
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// The optional checkboxes and extent stay null, which leaves them unset for the tool.
		/// </summary>
		public ConsolidateLayer(object in_layer, object output_folder)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_layer = in_layer;
			this.output_folder = output_folder;
		}

		/// <summary>
		///  - Layer(s) to consolidate
		///  - False
		/// <para>in_layer</para>
		///  - Layer Group;Layer
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - Value Table 1 Column 
		///  - Layer
		/// </summary>
		public object in_layer
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - The destination for consolidated content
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
		///  - Converts enterprise geodatabase tables and feature classes, referenced by the data frame, to a file geodatabase. This option requires that the caller possesses appropriate privileges to create a file geodatabase at the output folder, and select read privileges on the enterprise geodatabase data referenced in the map.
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
			// Per its description, this matters only when convert_arcsde_data is enabled. The
			// wrapper itself does not enforce that dependency.
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
		}

		/// <summary>
		///  - Copy only the schema of enterprise geodatabase tables and feature classes.
		///  - True
			/// <para>schema_only</para>
			///  - Checkbox
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - Boolean
		/// </summary>
		public string schema_only
		{
			// Checkbox values are held as strings, so the caller supplies the text form of the
			// flag.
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
			get { return "ConsolidateLayer"; }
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
			// An optional config file beside the assembly can override the toolbox directory.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// If the toolbox element has no directory attribute, this throws rather than
				// falling back to the placeholder.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
