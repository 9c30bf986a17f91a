using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps RasterToDTED. The slots are raster, output folder, DTED level, resampling type and
	/// derived folder.
	/// </summary>
	public class RasterToDTED : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public RasterToDTED()
		{
			// Five slots. The resampling type and derived folder are not set by the constructors.
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// dted_level is required, so the constructor takes it along with the raster and the
		/// folder.
		/// </summary>
		public RasterToDTED(object in_raster, object out_folder, string dted_level)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_raster = in_raster;
			this.out_folder = out_folder;
			this.dted_level = dted_level;
		}

		/// <summary>
		///  - Raster input to be converted to DTED
			/// <para>in_raster</para>
			///  - 
			/// <para>Unknown</para>
			///  - Required
			///  - Input
			///  - Value Table 1 Column 
			///  - Any
		/// </summary>
		public object in_raster
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - Output Folder
		///  - False
		/// <para>out_folder</para>
		///  - Folder
		/// <para>Text</para>
		///  - Required
		///  - Input
		///  - 
		/// </summary>
		public object out_folder
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - DTED Level
		///  - False
			/// <para>dted_level</para>
			///  - String
			/// <para>Text</para>
			///  - Required
			///  - Input
			///  - String
			///  - DTED0;DTED1;DTED2;DTED3;DTED4;DTED5;DTED6
		/// </summary>
		public string dted_level
		{
			// Valid values are DTED0 through DTED6. Other strings are stored without checking.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - Specifies the resampling method if multiple input cells overlap a single output cell.
			/// <para>resampling_type</para>
			///  - String
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - String
			///  - NEAREST;BILINEAR;CUBIC
		/// </summary>
		public string resampling_type
		{
			// Valid values are NEAREST, BILINEAR or CUBIC. Leaving it null keeps the argument
			// unset.
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		///  - 
		///  - False
		/// <para>derived_folder</para>
		///  - Folder
		/// <para>Text</para>
		///  - Required
		///  - Output
		///  - 
		/// </summary>
		public object derived_folder
		{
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
			get { return "RasterToDTED"; }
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
			// Looks for an optional config file beside the assembly that overrides the toolbox
			// location.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// A toolbox element lacking a directory attribute throws here.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
