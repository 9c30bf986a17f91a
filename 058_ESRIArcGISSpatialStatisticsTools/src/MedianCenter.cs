/*
 * Builds the five-slot parameter set for one geoprocessing tool; the two-argument constructor
 * fills the input and output feature classes at slots 0 and 1. The weight, case and attribute
 * fields are optional slots 2 to 4, left null until assigned. ToolName, ToolboxName and Alias are
 * constants, while ToolboxDirectory depends on the assembly's config file.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class MedianCenter : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public MedianCenter()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public MedianCenter(object Input_Feature_Class, object Output_Feature_Class)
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

		public object Attribute_Field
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
				return "MedianCenter";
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
				// The returned array is the instance's own storage, so writing index 4 there is
				// the same as setting Attribute_Field.
				return m_gpParameters;
			}
		}

        private string ResolveDirectory() {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the loaded assembly's full path, so the config file must sit next to the
            // DLL with the same name plus ".config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // A null node means the element is absent, and the default placeholder is kept.
                if (xmlNode != null) {
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
