/*
 * Wraps the AggregatePolygons tool of the cartography toolbox as a geoprocessing process. Its
 * eight tool arguments live in one object array, and each property reads or writes a fixed slot of
 * it. ParameterInfo hands that array out, so slot order is argument order. Both constructors first
 * resolve the toolbox directory from an XML config file beside the assembly.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class AggregatePolygons : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public AggregatePolygons()
		{
			// Constractor
			m_gpParameters = new object[8];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Fills slots 0 to 2 only; the five later arguments stay null until their properties are
		/// set.
		/// </summary>
		public AggregatePolygons(object in_features, object out_feature_class, object aggregation_distance)
		{
			// Constractor
			m_gpParameters = new object[8];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.out_feature_class = out_feature_class;
			this.aggregation_distance = aggregation_distance;
		}
		public object in_features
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
		public object out_feature_class
		{
			get
			{
				return m_gpParameters[1];
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}
		public object aggregation_distance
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
		public object minimum_area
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
		public object minimum_hole_size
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
		public string orthogonality_option
		{
			get
			{
				// Yields null when slot 5 holds a non-string, which can happen only through writes
				// to the array returned by ParameterInfo.
				return m_gpParameters[5] as string;
			}
			set
			{
				m_gpParameters[5] = value;
			}
		}
		public object barrier_features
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
		public object out_table
		{
			get
			{
				return m_gpParameters[7];
			}
			set
			{
				m_gpParameters[7] = value;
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
				return "AggregatePolygons";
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

		/// <summary>
		/// Looks for "&lt;assembly path&gt;.config", e.g. C:\bin\Tools.dll.config, and takes the
		/// directory attribute of its configuration/toolbox element; with no file or no element the
		/// literal token is returned.
		/// </summary>
		private string ResolveDirectory()
		{
			System.String directory = "[SYSTEMTOOLBOXLOCATION]";
			string path = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// With no resolver, Load fetches no external DTDs or entities.
				doc.XmlResolver = null;
				doc.Load(path);
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
