/*
 * Presents ApplyBlockAdjustment as an IGPProcess whose nine arguments occupy fixed indices of one
 * object array. The two-argument constructor fills the mosaic dataset and the operation string;
 * the remaining seven slots start null. The double getters unbox, while the string getters use as
 * string and so tolerate empty slots. The toolbox directory is taken from the assembly's config
 * file when one exists.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class ApplyBlockAdjustment : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public ApplyBlockAdjustment()
		{
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public ApplyBlockAdjustment(object in_mosaic_dataset, string adjustment_operation)
		{
			// Allocation comes before the property writes, because every setter indexes into this
			// array.
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_mosaic_dataset = in_mosaic_dataset;
			this.adjustment_operation = adjustment_operation;
		}
		#endregion

		#region Properties

		public object in_mosaic_dataset
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public string adjustment_operation
		{
			get { return m_gpParameters[1] as string; }
			set { m_gpParameters[1] = value; }
		}


		public object input_solution_table
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public double pan_to_ms_scaling_factor
		{
			// Throws when read before being set, because null cannot be unboxed to double.
			get { return (double) m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public object out_mosaic_dataset
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public object DEM
		{
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}


		public double zoffset
		{
			// Same unboxing rule as slot 3: it works only if a boxed double was stored, as the
			// typed setter does.
			get { return (double) m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}


		public object control_point_table
		{
			get { return m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}


		public string adjust_footprints
		{
			// Returns null when unset rather than throwing.
			get { return m_gpParameters[8] as string; }
			set { m_gpParameters[8] = value; }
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
			get { return "ApplyBlockAdjustment"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			get { return m_gpParameters; }
		}

		private string ResolveDirectory()
		{
			// default to full name for arctoolbox sub system tools
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			string configPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configInfo = new FileInfo(configPath);
			if(configInfo.Exists)
			{
				XmlDocument document = new XmlDocument();
				document.XmlResolver = null;
				// A config file that is not well-formed XML makes Load throw, so the constructor
				// fails with it.
				document.Load(configPath);
				XmlNode node = document.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// If the toolbox node is present, its directory attribute replaces the
					// placeholder; if the node is absent, the default stands.
					directory = node.Attributes["directory"].Value;
				}
			}
			return directory;
		}
		#endregion
	}
}
