using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps CreateSpatialReference. It has only a parameterless constructor, so every argument,
	/// including the required spatial_reference in slot 0, must be set through the properties.
	/// </summary>
	public class CreateSpatialReference : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public CreateSpatialReference()
		{
			// Eight slots, indexed 0 to 7. Slot 7 receives the derived output spatial reference.
			m_gpParameters = new object[8];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		///  - 
		///  - False
		/// <para>spatial_reference</para>
		///  - Spatial Reference
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - Spatial Reference
		/// </summary>
		public object spatial_reference
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>spatial_reference_template</para>
		///  - Spatial Reference
		/// <para>Unknown</para>
		///  - Optional
		///  - Input
		///  - Spatial Reference
		/// </summary>
		public object spatial_reference_template
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>xy_domain</para>
		///  - Extent
		/// <para>Unknown</para>
		///  - Optional
		///  - Input
		///  - Extent
		/// </summary>
		public object xy_domain
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>z_domain</para>
		///  - String
		/// <para>Text</para>
		///  - Optional
		///  - Input
		///  - String
		/// </summary>
		public string z_domain
		{
			// The z and m domains are held as plain strings rather than extent objects. The
			// wrapper does not parse them.
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>m_domain</para>
		///  - String
		/// <para>Text</para>
		///  - Optional
		///  - Input
		///  - String
		/// </summary>
		public string m_domain
		{
			get { return m_gpParameters[4] as string; }
			set { m_gpParameters[4] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>template</para>
		///  - Checkbox
		/// <para>Unknown</para>
		///  - Optional
		///  - Input
		///  - Boolean
		/// </summary>
		public object template
		{
			// This checkbox is typed as object, unlike the string checkboxes in the other
			// wrappers, so it accepts a bool or a string as given.
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}

		/// <summary>
		///  - 
		///  - True
		/// <para>expand_ratio</para>
		///  - Double
		/// <para>Text</para>
		///  - Optional
		///  - Input
		///  - Double
		/// </summary>
		public double expand_ratio
		{
			// Throws on read while slot 6 is unset or holds a non-double value.
			get { return (double)m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}

		/// <summary>
		///  - 
		///  - 
		/// <para>out_spatial_reference</para>
		///  - 
		/// <para>Unknown</para>
		///  - Derived
		///  - Output
		/// </summary>
		public object out_spatial_reference
		{
			get { return m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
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
			get { return "CreateSpatialReference"; }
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
			// An optional config file beside the assembly can override the toolbox placeholder.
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
