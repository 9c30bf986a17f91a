/*
 * Wraps AppendControlPoints as an IGPProcess backed by a nine-slot argument array. Each property
 * is bound to one index, and ParameterInfo returns the same array. Only the two control-point
 * inputs are filled by the second constructor. The two accuracy slots are read back as doubles and
 * Geoid as a string; every other slot is untyped.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class AppendControlPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public AppendControlPoints()
		{
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public AppendControlPoints(object in_master_control_points, object in_input_control_points)
		{
			// The array is allocated before the properties are assigned, because their setters
			// index into it.
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_master_control_points = in_master_control_points;
			this.in_input_control_points = in_input_control_points;
		}
		#endregion

		#region Properties

		public object in_master_control_points
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object in_input_control_points
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public object in_z_field
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public object in_tag_field
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public object in_dem
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public object out_master_control_points
		{
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}


		public double in_xy_accuracy
		{
			// Reading an unset accuracy slot throws, since null cannot be unboxed to double. The
			// same happens if ParameterInfo was given a boxed value of another numeric type.
			get { return (double) m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}


		public double in_z_accuracy
		{
			get { return (double) m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}


		public string Geoid
		{
			// as string returns null for an unset slot or a non-string value, instead of throwing
			// like the double getters.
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
			get { return "AppendControlPoints"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// Returns the backing array itself, so the caller and the properties share one set of
			// values.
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
				// The XPath is evaluated from the document node, so it matches only a toolbox
				// element directly under a root named configuration.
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
