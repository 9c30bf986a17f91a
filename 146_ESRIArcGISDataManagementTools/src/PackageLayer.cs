using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps PackageLayer. The slots run layer, file, four conversion and extent options,
	/// schema_only, version, additional_files, summary, tags.
	/// </summary>
	public class PackageLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public PackageLayer()
		{
			// Eleven slots, indexed 0 to 10. The tags property uses index 10, the last valid one.
			m_gpParameters = new object[11];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Only the layer and the output file are set. The other nine slots stay null.
		/// </summary>
		public PackageLayer(object in_layer, object output_file)
		{
			m_gpParameters = new object[11];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_layer = in_layer;
			this.output_file = output_file;
		}

		/// <summary>
		///  - Layer to include in the package
			/// <para>in_layer</para>
			///  - Layer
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
		///  - Location and name of output file
		///  - False
		/// <para>output_file</para>
		///  - File
		/// <para>Text</para>
		///  - Required
		///  - Input
		///  - File
		///  - Layer Package;Group Layer Package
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
		///  - Converts enterprise geodatabase tables and feature classes, referenced by the layers, to a file geodatabase. This option requires that the caller possesses appropriate privileges to create a file geodatabase at the output folder, and select read privileges on the enterprise geodatabase data referenced by each layer.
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
			// Per its description, this only takes effect when convert_arcsde_data is enabled.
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
			get { return m_gpParameters[6] as string; }
			set { m_gpParameters[6] = value; }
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
			// version is described as a derived value, but this wrapper still exposes a setter for
			// it.
			get { return m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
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
			// Held as object, so it can carry whatever list form of file paths the caller passes.
			get { return m_gpParameters[8]; }
			set { m_gpParameters[8] = value; }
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
			get { return m_gpParameters[9] as string; }
			set { m_gpParameters[9] = value; }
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
			get { return m_gpParameters[10] as string; }
			set { m_gpParameters[10] = value; }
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
			get { return "PackageLayer"; }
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
			// Checks for an optional config file beside the assembly that overrides the toolbox
			// location.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// A toolbox element without a directory attribute throws here.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
