using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps DeleteIdentical. Slots follow the tool's argument order: dataset, fields, xy
	/// tolerance, z tolerance, derived output.
	/// </summary>
	public class DeleteIdentical : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public DeleteIdentical()
		{
			// Five slots. The constructors leave both tolerances and the output as null.
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Only the two required arguments are set. The optional tolerances stay null so the tool
		/// can apply its own handling.
		/// </summary>
		public DeleteIdentical(object in_dataset, object fields)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_dataset = in_dataset;
			this.fields = fields;
		}

		/// <summary>
		///  - The dataset to analyze for coincident features.
		///  - False
		/// <para>in_dataset</para>
		///  - Feature Layer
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
		///  - Identify coincident features using a variety of criteria
		///  - False
		/// <para>fields</para>
		///  - Field
		/// <para>Unknown</para>
		///  - Required
		///  - Input
		///  - String
		///  - [in_dataset,Any Value]  -  
		/// </summary>
		public object fields
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		/// <summary>
		///  - The minimum distance separating all feature coordinates (called distance in the TableView) as well as the distance separating coincident features. Only features closer to one another than the specified XY Tolerance are analyzed for coincidence. It is always in units of the output coordinate system. Two integers separated by a space such as '100 Meters' or '2 DecimalDegrees'. For DecimalDegrees, the Point coordinate data type or other floating-point format with eight or more significant digits is recommended for better accuracy.
		///  - False
		/// <para>xy_tolerance</para>
		///  - XY Tolerance
		/// <para>Unknown</para>
		///  - Optional
		///  - Input
		///  - Double
		///  - [in_dataset,Any Value]  -  
		/// </summary>
		public object xy_tolerance
		{
			// Stored as object so it can hold a linear-unit string, for example "100 Meters",
			// rather than a bare number.
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		/// <summary>
		///  - The minimum separation in the Z direction among feature vertices before features are considered to not be coincident.
		///  - False
		/// <para>z_tolerance</para>
		///  - Z Tolerance
		/// <para>Unknown</para>
		///  - Optional
		///  - Input
		///  - Double
		/// </summary>
		public double z_tolerance
		{
			// Throws when slot 3 is unset, because null cannot unbox to double. Set z_tolerance
			// before reading it.
			get { return (double)m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		/// <summary>
		///  - The input feature class or table with duplicate records removed.
		///  - 
			/// <para>out_dataset</para>
			///  - Feature Class
			/// <para>Unknown</para>
			///  - Derived
			///  - Output
		/// </summary>
		public object out_dataset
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
			get { return "DeleteIdentical"; }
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
				// Throws when the toolbox element has no directory attribute.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
