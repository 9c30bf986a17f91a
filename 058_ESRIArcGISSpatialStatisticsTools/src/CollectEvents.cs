/*
 * Wraps a four-slot parameter array as a geoprocessing tool description. Typed properties read and
 * write fixed slots, and ParameterInfo hands the same array to the caller, so a value set through
 * either path is seen by both. Each constructor allocates the array before resolving the toolbox
 * directory; the two-argument one then fills the two required inputs and leaves slots 2 and 3 null
 * until they are set.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class CollectEvents : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public CollectEvents()
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public CollectEvents(object Input_Incident_Features, object Output_Weighted_Point_Feature_Class)
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Incident_Features = Input_Incident_Features;
			this.Output_Weighted_Point_Feature_Class = Output_Weighted_Point_Feature_Class;
		}

		public object Input_Incident_Features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Output_Weighted_Point_Feature_Class
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public object Results_Field
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		public double Z_Max_Value
		{
			// Unboxing slot 3 throws NullReferenceException while it is still null, for example
			// right after the two-argument constructor, and InvalidCastException if an int was
			// stored there through ParameterInfo.
			get { return (double)m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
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
				return "CollectEvents";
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
            // Without a config file next to the assembly, the bracketed placeholder is returned
            // unchanged.
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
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
