/*
 * Holds five tool parameters in an object array whose slots follow the properties in declaration
 * order: input, output ellipse class, ellipse size, weight field and case field. The
 * three-argument constructor sets slots 0 to 2, so the weight and case fields stay null unless
 * assigned afterwards. Directory lookup runs once per instance in each constructor, before any
 * parameter is set.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class DirectionalDistribution : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public DirectionalDistribution()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public DirectionalDistribution(object Input_Feature_Class, object Output_Ellipse_Feature_Class, string Ellipse_Size)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Output_Ellipse_Feature_Class = Output_Ellipse_Feature_Class;
			this.Ellipse_Size = Ellipse_Size;
		}

		public object Input_Feature_Class
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Output_Ellipse_Feature_Class
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public string Ellipse_Size
		{
			// The as cast yields null both for an unset slot and for a non-string value placed
			// there through ParameterInfo, so this getter does not throw.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}

		public object Weight_Field
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		public object Case_Field
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}

		public string ToolboxDirectory
		{
			get { return this.m_ToolboxDirectory; }
			set { m_ToolboxDirectory = value; }
		}

		public string ToolboxName
		{
			get 
			{
				return "Spatial Statistics Tools.tbx";
			}
		}

		public string ToolName
		{
			get
			{
				return "DirectionalDistribution";
			}
		}

		public string Alias
		{
			get
			{
				return "stats";
			}
		}

		public object[] ParameterInfo
		{
			get
			{
				return m_gpParameters;
			}
		}

        private string ResolveDirectory() {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null) {
                    // The attribute indexer returns null when the toolbox element has no directory
                    // attribute, and reading Value then throws out of the constructor.
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
