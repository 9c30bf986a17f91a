/*
 * Packages a five-parameter tool call. The input and output feature classes are required and set
 * by the two-argument constructor, while the weight, case and dimension fields in slots 2 to 4
 * start null. Every parameter is an untyped object, so no getter here throws on an unset slot;
 * each just returns null. ParameterInfo shares the same array with these properties.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class MeanCenter : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public MeanCenter()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public MeanCenter(object Input_Feature_Class, object Output_Feature_Class)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Output_Feature_Class = Output_Feature_Class;
		}

		public object Input_Feature_Class
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Output_Feature_Class
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public object Weight_Field
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		public object Case_Field
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		public object Dimension_Field
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}

		public string ToolboxDirectory
		{
			get { return this.m_ToolboxDirectory; }
			// Assigning ToolboxDirectory replaces the value read at construction, and a null or
			// empty value is stored as is.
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
				return "MeanCenter";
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
            // If the config file is missing, no XML is parsed and the placeholder stands.
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                // The XPath is evaluated from the document node, so the root element must be named
                // configuration for a match.
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null) {
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
