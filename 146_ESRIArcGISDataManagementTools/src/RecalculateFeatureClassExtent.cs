/*
 * Wraps RecalculateFeatureClassExtent as an IGPProcess with two object slots: input features in
 * slot 0 and output features in slot 1. The one-argument constructor sets only the input, so the
 * output slot stays null unless assigned. The toolbox directory is resolved from an optional
 * config file on construction.
 */
using ESRI.ArcGIS.Geoprocessor;

using System.IO;
using System.Reflection;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
	public class RecalculateFeatureClassExtent : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region private class members

		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		#endregion

		#region class constructor
		
		public RecalculateFeatureClassExtent()
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
		}

		public RecalculateFeatureClassExtent(object in_features)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = ResolveDirectory();
			// Writes slot 0 through the property, exactly as a later assignment would.
			this.in_features = in_features;
		}
		#endregion

		#region Properties

		public object in_features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}


		public object out_features
		{
			// Slot 1 is never set by a constructor.
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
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
			get { return "RecalculateFeatureClassExtent"; }
		}

		public string Alias
		{
			get { return "management"; }
		}

		public object[] ParameterInfo
		{
			// The returned array is the live store behind in_features and out_features.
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
				if (node != null)
				{
					// Takes the directory attribute only when the toolbox element exists;
					// otherwise the placeholder stands.
					directory = node.Attributes["directory"].Value;
				}
			}
			return directory;
		}
		#endregion
	}
}
