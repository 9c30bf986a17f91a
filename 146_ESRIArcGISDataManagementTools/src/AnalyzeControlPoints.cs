/*
 * Wraps the AnalyzeControlPoints geoprocessing tool as an IGPProcess whose seven arguments live in
 * one object array. Each property reads and writes one fixed slot, and ParameterInfo hands out
 * that same array. Both constructors allocate the array and then resolve the toolbox directory
 * from an optional config file next to the assembly. The three-argument constructor then fills
 * slots 0 to 2 through the properties, so slots 3 to 6 stay null until assigned.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class AnalyzeControlPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		/// <summary>
		/// Slot order is the order ParameterInfo exposes, so moving an index here means moving it
		/// in every property that uses it.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public AnalyzeControlPoints()
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public AnalyzeControlPoints(object in_mosaic_dataset, object in_control_points, object out_coverage_table)
		{
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_mosaic_dataset = in_mosaic_dataset;
			this.in_control_points = in_control_points;
			this.out_coverage_table = out_coverage_table;
		}
		#endregion

		#region Properties

		public object in_mosaic_dataset
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object in_control_points
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public object out_coverage_table
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public object out_overlap_table
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public object in_mask_dataset
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public double minimum_area
		{
			// Unboxing cast: reading before a value is set throws, because the slot holds null. A
			// boxed int placed here through ParameterInfo also fails the cast.
			get { return (double) m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}


		public int maximum_level
		{
			get { return (int) m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}


		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set {m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}

		public string ToolName
		{
			get { return "AnalyzeControlPoints"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// Returns the live array rather than a copy, so writes made through it show up in the
			// typed properties.
			get { return m_gpParameters; }
		}

		private string ResolveDirectory()
		{
			// default to full name for arctoolbox sub system tools
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			// The path is the assembly file name plus .config, so C:\bin\Tools.dll becomes
			// C:\bin\Tools.dll.config.
			string configPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configInfo = new FileInfo(configPath);
			if(configInfo.Exists)
			{
				XmlDocument document = new XmlDocument();
				// With no resolver, DTDs and external entities named in the config are not fetched
				// while loading.
				document.XmlResolver = null;
				document.Load(configPath);
				XmlNode node = document.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// If the toolbox element has no directory attribute, the indexer yields null
					// and reading Value throws.
					directory = node.Attributes["directory"].Value;
				}
			}
			return directory;
		}
		#endregion
	}
}
