/*
 * Describes CreateRandomPoints for IGPProcess by keeping its nine arguments in one indexed object
 * array. The two-argument constructor sets only the output location and name. The point count and
 * minimum distance slots are untyped objects. multipoint_size is read back as an int and the two
 * string slots with as string. ParameterInfo exposes the array directly.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class CreateRandomPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public CreateRandomPoints()
		{
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public CreateRandomPoints(object out_path, string out_name)
		{
			m_gpParameters = new object[9];
			// The toolbox directory is resolved before the arguments are stored, so the order of
			// these lines does not affect the lookup.
			m_ToolboxDirectory = ResolveDirectory();
			this.out_path = out_path;
			this.out_name = out_name;
		}
		#endregion

		#region Properties

		public object out_path
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public string out_name
		{
			get { return m_gpParameters[1] as string; }
			set { m_gpParameters[1] = value; }
		}


		public object constraining_feature_class
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public object constraining_extent
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public object number_of_points_or_field
		{
			// Untyped slot: whatever is assigned is stored and returned with no conversion, unlike
			// the int-typed multipoint_size.
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public object minimum_allowed_distance
		{
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}


		public string create_multipoint_output
		{
			get { return m_gpParameters[6] as string; }
			set { m_gpParameters[6] = value; }
		}


		public int multipoint_size
		{
			// Reading this before assigning it throws, because null cannot be unboxed to int.
			get { return (int) m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}


		public object out_feature_class
		{
			get { return m_gpParameters[8]; }
			// Index 8 is the last slot, which is why the constructors allocate nine elements.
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
			get { return "CreateRandomPoints"; }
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
			// Without the config file, no XML is loaded and the placeholder is returned.
			if(configInfo.Exists)
			{
				XmlDocument document = new XmlDocument();
				document.XmlResolver = null;
				document.Load(configPath);
				XmlNode node = document.SelectSingleNode("configuration/toolbox");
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
