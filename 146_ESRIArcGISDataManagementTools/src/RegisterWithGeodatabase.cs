using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps the RegisterWithGeodatabase tool. Each property reads and writes one fixed slot of
	/// m_gpParameters, and the slot order is the order the tool receives its arguments, so moving a
	/// slot or resizing the array changes what the tool sees.
	/// </summary>
	public class RegisterWithGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public RegisterWithGeodatabase()
		{
			// Seven slots, one per property from in_dataset (0) to in_extent (6). Slots that are
			// never set stay null.
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public RegisterWithGeodatabase(object in_dataset)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_dataset = in_dataset;
		}

		/// <summary>
		///  - Input Feature Dataset or Shapefile
		///  - 
			/// <para>in_dataset</para>
			/// <para>Direct Input [Any Value]</para>
		/// </summary>
		public object in_dataset
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - Name of output feature class to register
		///  - False
			/// <para>reg_dataset</para>
			///  - Feature Class
			/// <para>Unknown</para>
			///  - Required
			///  - Input
			///  - 
		/// </summary>
		public object reg_dataset
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - OBJECTID field to use for feature class
		///  - True
			/// <para>in_object_id_field</para>
			///  - Field
			/// <para>Text</para>
			///  - Required
			///  - Input
			///  - String
		/// </summary>
		public object in_object_id_field
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - Field which stores spatial data in each shape
		///  - True
			/// <para>in_shape_field</para>
			///  - Field
			/// <para>Text</para>
			///  - Required
			///  - Input
			///  - String
			///  - [in_dataset,Any Value]  -  
		/// </summary>
		public object in_shape_field
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		///  - Valid values: Point, Line, or Polygon
		///  - False
			/// <para>in_geometry_type</para>
			///  - String
			/// <para>Unknown</para>
			///  - Required
			///  - Input
			///  - String
			///  - Point;Line;Polygon
		/// </summary>
		public string in_geometry_type
		{
			// The "as string" cast returns null, not an exception, when the slot is unset or holds
			// a non-string value.
			get { return m_gpParameters[4] as string; }
			set { m_gpParameters[4] = value; }
		}

		/// <summary>
		///  - Spatial reference of the output feature class
		///  - False
			/// <para>in_spatial_reference</para>
			///  - Spatial Reference
			/// <para>Unknown</para>
			///  - Required
			///  - Input
			///  - Spatial Reference
		/// </summary>
		public object in_spatial_reference
		{
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}

		/// <summary>
		///  - Enter the extent left, bottom, right, and top values
		///  - False
			/// <para>in_extent</para>
			///  - Extent
			/// <para>Unknown</para>
			///  - Required
			///  - Input
			///  - Extent
		/// </summary>
		public object in_extent
		{
			get { return m_gpParameters[6]; }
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
			get { return "RegisterWithGeodatabase"; }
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
			// Looks for a config file next to the running assembly, for example "Tools.dll"
			// becomes "Tools.dll.config".
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				// With no resolver, the loaded config cannot pull in external DTDs or entities.
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// If the toolbox element exists but has no directory attribute, the indexer
				// returns null and reading Value throws. When there is no config file or no
				// toolbox element, the placeholder string is returned unchanged.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
