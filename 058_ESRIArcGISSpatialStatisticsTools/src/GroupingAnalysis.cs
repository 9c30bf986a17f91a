/*
 * Maps sixteen tool parameters onto a fixed object array; each property reads and writes its own
 * index, and ParameterInfo exposes the array directly. The six-argument constructor fills slots 0
 * to 5, boxing Number_of_Groups as an int in slot 3. It leaves the optional inputs and the three
 * F-statistic slots, 13 to 15, null. Directory resolution from the config file happens first in
 * both constructors.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class GroupingAnalysis : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public GroupingAnalysis()
		{
			m_gpParameters = new object[16];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public GroupingAnalysis(object Input_Features, object Unique_ID_Field, object Output_Feature_Class, int Number_of_Groups, object Analysis_Fields, string Spatial_Constraints)
		{
			m_gpParameters = new object[16];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Features = Input_Features;
			this.Unique_ID_Field = Unique_ID_Field;
			this.Output_Feature_Class = Output_Feature_Class;
			this.Number_of_Groups = Number_of_Groups;
			this.Analysis_Fields = Analysis_Fields;
			this.Spatial_Constraints = Spatial_Constraints;
		}

		public object Input_Features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Unique_ID_Field
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public object Output_Feature_Class
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		public int Number_of_Groups
		{
			// The six-argument constructor boxes an int here, so reading Number_of_Groups after it
			// succeeds; after the parameterless constructor the read throws until the property is
			// assigned.
			get { return (int)m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		public object Analysis_Fields
		{
			get { return m_gpParameters[4]; }
			set { m_gpParameters[4] = value; }
		}

		public string Spatial_Constraints
		{
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
		}

		public string Distance_Method
		{
			get { return m_gpParameters[6] as string; }
			set { m_gpParameters[6] = value; }
		}

		public int Number_of_Neighbors
		{
			// Neither constructor sets slot 7, so this unboxing throws NullReferenceException
			// until Number_of_Neighbors is assigned.
			get { return (int)m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}

		public object Weights_Matrix_File
		{
			get { return m_gpParameters[8]; }
			set { m_gpParameters[8] = value; }
		}

		public string Initialization_Method
		{
			get { return m_gpParameters[9] as string; }
			set { m_gpParameters[9] = value; }
		}

		public object Initialization_Field
		{
			get { return m_gpParameters[10]; }
			set { m_gpParameters[10] = value; }
		}

		public object Output_Report_File
		{
			get { return m_gpParameters[11]; }
			set { m_gpParameters[11] = value; }
		}

		public string Evaluate_Optimal_Number_of_Groups
		{
			// Returns null when unset rather than throwing, since as casts do not fail.
			get { return m_gpParameters[12] as string; }
			set { m_gpParameters[12] = value; }
		}

		public double Output_FStat
		{
			// Output_FStat, Max_FStat_Group and Max_FStat unbox slots 13 to 15 directly. Each
			// throws while null and needs the exact boxed type: double, int and double
			// respectively.
			get { return (double)m_gpParameters[13]; }
			set { m_gpParameters[13] = value; }
		}

		public int Max_FStat_Group
		{
			get { return (int)m_gpParameters[14]; }
			set { m_gpParameters[14] = value; }
		}

		public double Max_FStat
		{
			get { return (double)m_gpParameters[15]; }
			set { m_gpParameters[15] = value; }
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
				return "GroupingAnalysis";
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
                // With the resolver set to null, external references in the config document are
                // not fetched while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null) {
                    // Only the directory attribute of the matched element is used; if that
                    // attribute is absent, the indexer gives null and reading Value throws.
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
