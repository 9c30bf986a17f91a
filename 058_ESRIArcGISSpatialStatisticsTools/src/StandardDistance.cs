/*
 * Defines the five parameters for one tool over an object array; the three-argument constructor
 * fills input class, output class and Circle_Size in slots 0 to 2. The weight and case fields in
 * slots 3 and 4 stay null until set. The toolbox location comes from the config file read in each
 * constructor and defaults to a bracketed placeholder.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class StandardDistance : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public StandardDistance()
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public StandardDistance(object Input_Feature_Class, object Output_Standard_Distance_Feature_Class, string Circle_Size)
		{
			m_gpParameters = new object[5];
			// Directory resolution can throw on a malformed config file, in which case
			// construction fails before any parameter is stored.
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Output_Standard_Distance_Feature_Class = Output_Standard_Distance_Feature_Class;
			this.Circle_Size = Circle_Size;
		}

		public object Input_Feature_Class
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Output_Standard_Distance_Feature_Class
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public string Circle_Size
		{
			// Circle_Size is read back through an as cast, so a null or non-string slot yields
			// null instead of an exception.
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
				return "StandardDistance";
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
                // Load parses the whole file at construction time, so every new instance rereads
                // it from disk.
                xmlDoc.Load(configFile);
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null) {
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
