/*
 * Wraps GenerateRasterFromRasterFunction for IGPProcess with five argument slots in one object
 * array. The two-argument constructor fills the raster function and the output dataset. Arguments,
 * properties and format start null, and format is the only slot read back as a string.
 * ParameterInfo exposes the array itself.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class GenerateRasterFromRasterFunction : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public GenerateRasterFromRasterFunction()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public GenerateRasterFromRasterFunction(object raster_function, object out_raster_dataset)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = ResolveDirectory();
			this.raster_function = raster_function;
			this.out_raster_dataset = out_raster_dataset;
		}
		#endregion

		#region Properties

		public object raster_function
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object out_raster_dataset
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}


		public object raster_function_arguments
		{
			// Untyped, so the value is stored as given without conversion or checks.
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}


		public object raster_properties
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}


		public string format
		{
			// A non-string value in slot 4 reads back as null rather than throwing.
			get { return m_gpParameters[4] as string; }
			set { m_gpParameters[4] = value; }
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
			get { return "GenerateRasterFromRasterFunction"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// Shares storage with the properties, so writes in either direction are seen by both.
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
				// Malformed XML in the config makes Load throw, and construction fails with it.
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
