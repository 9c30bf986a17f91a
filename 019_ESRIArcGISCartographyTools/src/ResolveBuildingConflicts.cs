/*
 * Wraps the ResolveBuildingConflicts cartography tool as a geoprocessing process with seven
 * arguments in one object array, each property bound to a fixed slot. The longer constructor sets
 * the five inputs from in_buildings through minimum_size, leaving hierarchy_field and out_layers
 * to be set later. ParameterInfo returns the array itself. The toolbox directory is resolved from
 * the assembly's config file before any argument is assigned.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class ResolveBuildingConflicts : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public ResolveBuildingConflicts()
		{
			// Constractor
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public ResolveBuildingConflicts(object in_buildings, string invisibility_field, object in_barriers, object building_gap, object minimum_size)
		{
			// Constractor
			m_gpParameters = new object[7];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_buildings = in_buildings;
			this.invisibility_field = invisibility_field;
			this.in_barriers = in_barriers;
			this.building_gap = building_gap;
			this.minimum_size = minimum_size;
		}
		public object in_buildings
		{
			get
			{
				return m_gpParameters[0];
			}
			set
			{
				m_gpParameters[0] = value;
			}
		}
		/// <summary>
		/// Typed as string, so its getter yields null when slot 1 holds a non-string written
		/// through ParameterInfo.
		/// </summary>
		public string invisibility_field
		{
			get
			{
				return m_gpParameters[1] as string;
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}
		public object in_barriers
		{
			get
			{
				return m_gpParameters[2];
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}
		public object building_gap
		{
			get
			{
				return m_gpParameters[3];
			}
			set
			{
				m_gpParameters[3] = value;
			}
		}
		public object minimum_size
		{
			get
			{
				return m_gpParameters[4];
			}
			set
			{
				m_gpParameters[4] = value;
			}
		}
		public string hierarchy_field
		{
			get
			{
				return m_gpParameters[5] as string;
			}
			set
			{
				m_gpParameters[5] = value;
			}
		}
		/// <summary>
		/// Output takes the last slot, 6, after hierarchy_field in slot 5.
		/// </summary>
		public object out_layers
		{
			get
			{
				return m_gpParameters[6];
			}
			set
			{
				m_gpParameters[6] = value;
			}
		}
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
			}
			set
			{
				m_ToolboxDirectory = value;
			}
		}
		public string ToolboxName
		{
			get
			{
				return "Cartography Tools.tbx";
			}
		}
		public string ToolName
		{
			get
			{
				return "ResolveBuildingConflicts";
			}
		}
		public string Alias
		{
			get
			{
				return "cartography";
			}
		}
		public object[] ParameterInfo
		{
			get
			{
				return m_gpParameters;
			}
		}

		private string ResolveDirectory()
		{
			System.String directory = "[SYSTEMTOOLBOXLOCATION]";
			string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
			// Only an existing file is loaded; otherwise the default token is returned.
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				// The first configuration/toolbox element found supplies the directory attribute,
				// used as is with no path checks.
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
