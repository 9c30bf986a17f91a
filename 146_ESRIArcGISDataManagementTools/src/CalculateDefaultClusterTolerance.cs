using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps CalculateDefaultClusterTolerance. Slot 0 is the input features, and slot 1 receives
	/// the derived tolerance.
	/// </summary>
	public class CalculateDefaultClusterTolerance : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public CalculateDefaultClusterTolerance()
		{
			// Two slots. Slot 1 starts as null.
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public CalculateDefaultClusterTolerance(object in_features)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
		}

		/// <summary>
		///  - The point, multipoint, line, or polygon features to analyze.
		///  - False
			/// <para>in_features</para>
			///  - Feature Layer
			/// <para>Unknown</para>
			///  - Required
			///  - Input
			///  - Any
		/// </summary>
		public object in_features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		/// <summary>
		///  - 
			/// <para>cluster_tolerance</para>
			///  - Linear Unit
			/// <para>Unknown</para>
			///  - Derived
			///  - Output
			///  - Double
		/// </summary>
		public double cluster_tolerance
		{
			// Unboxing null, or anything that is not a boxed double, throws here. Read this
			// property only after the slot holds a double.
			get { return (double)m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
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
			get { return "CalculateDefaultClusterTolerance"; }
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
			// Checks for an optional config file beside the assembly, whose toolbox directory
			// attribute replaces the placeholder.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// Throws if the toolbox element lacks a directory attribute.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
