/*
 * Packs the twelve CreateFishnet arguments into one object array for IGPProcess. Each property
 * maps to a single index, and ParameterInfo returns the array as is. The seven-argument
 * constructor writes slots 0 to 6 through the typed properties. Slots 7 to 11 (corner, labels,
 * template, geometry type, label output) stay null until assigned. The toolbox directory is
 * resolved before any argument is stored.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class CreateFishnet : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public CreateFishnet()
		{
			m_gpParameters = new object[12];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public CreateFishnet(object out_feature_class, object origin_coord, object y_axis_coord, double cell_width, double cell_height, int number_rows, int number_columns)
		{
			// Twelve slots are needed because out_label uses index 11, the highest index any
			// property touches.
			m_gpParameters = new object[12];
			m_ToolboxDirectory = ResolveDirectory();
			this.out_feature_class = out_feature_class;
			this.origin_coord = origin_coord;
			this.y_axis_coord = y_axis_coord;
			// Going through the typed setter stores a boxed double in slot 3, which is the type
			// the cell_width getter's cast expects.
			this.cell_width = cell_width;
			this.cell_height = cell_height;
			this.number_rows = number_rows;
			this.number_columns = number_columns;
		}
		#endregion

		#region Properties

		public object out_feature_class
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object origin_coord
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public object y_axis_coord
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public double cell_width
		{
			get { return (double) m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public double cell_height
		{
			get { return (double) m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public int number_rows
		{
			// Unboxing to int fails for null, and also for a boxed long or double placed here
			// through ParameterInfo.
			get { return (int) m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}


		public int number_columns
		{
			get { return (int) m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}


		public object corner_coord
		{
			get { return m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}


		public string labels
		{
			// Yields null when unset or when the slot holds a non-string.
			get { return m_gpParameters[8] as string; }
			set { m_gpParameters[8] = value; }
		}


		public object template
		{
			get { return m_gpParameters[9]; }
			set { m_gpParameters[9] = value; }
		}


		public string geometry_type
		{
			get { return m_gpParameters[10] as string; }
			set { m_gpParameters[10] = value; }
		}


		public object out_label
		{
			get { return m_gpParameters[11]; }
			set { m_gpParameters[11] = value; }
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
			get { return "CreateFishnet"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// Callers get the live array; changing an element changes the matching property.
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
				document.Load(configPath);
				XmlNode node = document.SelectSingleNode("configuration/toolbox");
				// A missing toolbox element leaves the placeholder directory in place.
				if (node != null)
				{
					directory = node.Attributes["directory"].Value;
				}
			}
			return directory;
		}
		#endregion
	}
}
