/*
 * Wraps the SetLayerRepresentation cartography tool as a geoprocessing process. Input layer,
 * representation name and output layer fill slots 0 to 2 of an object array that ParameterInfo
 * returns. The toolbox directory is resolved from the assembly's config file in each constructor.
 */
using System;
namespace ESRI.ArcGIS.CartographyTools
{
	public class SetLayerRepresentation : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		public SetLayerRepresentation()
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
		}
		/// <summary>
		/// Leaves out_layer in slot 2 null.
		/// </summary>
		public SetLayerRepresentation(object in_layer, string representation)
		{
			// Constractor
			m_gpParameters = new object[3];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_layer = in_layer;
			this.representation = representation;
		}
		public object in_layer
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
		public string representation
		{
			get
			{
				// A non-string in slot 1 reads back as null through the as cast.
				return m_gpParameters[1] as string;
			}
			set
			{
				m_gpParameters[1] = value;
			}
		}
		public object out_layer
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
				return "SetLayerRepresentation";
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
				// Creates a fresh document on each call; nothing is cached between instances.
				doc.XmlResolver = null;
				doc.Load(path);
				// Selects from the document root, so the file's root element must be named
				// configuration.
				System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if(node != null)
					directory = node.Attributes["directory"].Value;
			}
			return directory;
		}
	}
}
