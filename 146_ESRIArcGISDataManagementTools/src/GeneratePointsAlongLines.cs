/*
 * Exposes GeneratePointsAlongLines as an IGPProcess with six positional argument slots. The
 * three-argument constructor sets the input, output and placement string. Distance is untyped,
 * Percentage is read back as a double and Include_End_Points as a string. The toolbox directory
 * comes from an optional config file next to the assembly.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class GeneratePointsAlongLines : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public GeneratePointsAlongLines()
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public GeneratePointsAlongLines(object Input_Features, object Output_Feature_Class, string Point_Placement)
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = ResolveDirectory();
			this.Input_Features = Input_Features;
			this.Output_Feature_Class = Output_Feature_Class;
			// The placement string goes to slot 2, where the Point_Placement getter reads it back
			// with as string.
			this.Point_Placement = Point_Placement;
		}
		#endregion

		#region Properties

		public object Input_Features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object Output_Feature_Class
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public string Point_Placement
		{
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}


		public object Distance
		{
			// Untyped, so any object is stored as given; it is never converted to a number here.
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public double Percentage
		{
			// Unboxing cast: it throws if the slot is still null or holds a boxed non-double.
			get { return (double) m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}


		public string Include_End_Points
		{
			// Null when unset, with no exception.
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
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
			get { return "GeneratePointsAlongLines"; }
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
			// This file name depends on where the executing assembly was loaded from, not on the
			// working directory.
			string configPath = Assembly.GetExecutingAssembly().Location + ".config";
			FileInfo configInfo = new FileInfo(configPath);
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
