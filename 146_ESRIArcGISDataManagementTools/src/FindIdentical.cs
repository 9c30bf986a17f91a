using System;
using System.Reflection;
using System.Xml;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
	/// <summary>
	/// Wraps FindIdentical. Unlike DeleteIdentical, the output table is slot 1 and comes before
	/// fields, so slot positions differ between these two similar wrappers.
	/// </summary>
	public class FindIdentical : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public FindIdentical()
		{
			// Six slots: dataset, output, fields, xy tolerance, z tolerance, record option.
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Sets only the three required arguments. The tolerances and the record option stay null.
		/// </summary>
		public FindIdentical(object in_dataset, object out_dataset, object fields)
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_dataset = in_dataset;
			this.out_dataset = out_dataset;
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
		///  - The output table that lists the features that have coincident geometry and the corresponding feature ID of the feature with duplicate geometry.
		///  - False
			/// <para>out_dataset</para>
			///  - Feature Class
			/// <para>Unknown</para>
			///  - Required
			///  - Output
		/// </summary>
		public object out_dataset
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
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
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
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
			// Held as object to allow unit strings such as "2 DecimalDegrees".
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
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
			// Reading this property before it is set throws, because a null slot cannot unbox to
			// double.
			get { return (double)m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}

		/// <summary>
		///  - Choose the level of output record detail. Keep Brief Records (ONLY_DUPLICATES) creates an output for each set of duplicates detected that contains the shape type and total feature count, but does not list each feature's object identifier. Keep Detailed Records (ALL) outputs a record for each feature in each set of duplicates, demonstrating which feature is a duplicate of which. The ToFID refers to the feature being output in the record line; the FromFID is the object identifier of the feature it duplicates.
		///  - True
			/// <para>output_record_option</para>
			///  - String
			/// <para>Unknown</para>
			///  - Optional
			///  - Input
			///  - String
			///  - ONLY_DUPLICATES;ALL
		/// </summary>
		public string output_record_option
		{
			// Valid values are ONLY_DUPLICATES or ALL. Any other string is stored as given; this
			// wrapper does not check it.
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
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
			get { return "FindIdentical"; }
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
			// Looks for an optional config file beside the assembly to relocate the toolbox.
			string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configFile = new FileInfo(assemblyPath);
			if (configFile.Exists)
			{
				XmlDocument configXmlDocument = new XmlDocument();
				configXmlDocument.XmlResolver = null;
				configXmlDocument.Load(assemblyPath);
				XmlNode configNode = configXmlDocument.SelectSingleNode("configuration/toolbox");
				// Throws when the directory attribute is missing from an existing toolbox element.
				if (configNode != null) { directory = configNode.Attributes["directory"].Value; }
			}
			return directory;
		}
	}
}
