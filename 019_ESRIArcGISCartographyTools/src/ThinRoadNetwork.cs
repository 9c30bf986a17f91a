/*
 * Wraps the ThinRoadNetwork cartography tool as a geoprocessing process holding five arguments in
 * fixed slots of an object array. The longer constructor fills the first four (features, minimum
 * length and two field names) and leaves out_features unset. ParameterInfo hands out the array
 * itself, and the toolbox directory is read from the assembly's config file during construction.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class ThinRoadNetwork : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public ThinRoadNetwork()
		{
			// Constractor
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}
		public ThinRoadNetwork(object in_features, object minimum_length, string invisibility_field, string hierarchy_field)
		{
			// Constractor
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.minimum_length = minimum_length;
			this.invisibility_field = invisibility_field;
			this.hierarchy_field = hierarchy_field;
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
		/// <summary>
		/// Typed object, so any kind of value can be stored in slot 1.
		/// </summary>
		public object minimum_length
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
		/// <summary>
		/// Slots 2 and 3 are both typed string, so each getter returns null for a non-string stored
		/// through ParameterInfo.
		/// </summary>
		public string invisibility_field
		{
			get
			{
				return m_gpParameters[2] as string;
			}
			set
			{
				m_gpParameters[2] = value;
			}
		}
		public string hierarchy_field
		{
			get
			{
				return m_gpParameters[3] as string;
			}
			set
			{
				m_gpParameters[3] = value;
			}
		}
		public object out_features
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
		/// <summary>
		/// Holds the resolved directory; the setter lets a caller replace it after construction.
		/// </summary>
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
				return "ThinRoadNetwork";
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
			if(fileInfo.Exists)
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				// Reads the attribute value verbatim, with no trimming or path normalisation.
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
