/*
 * Collects thirteen positional tool parameters in an object array. The four-argument constructor
 * fills slots 0 to 3, and the rest, from the distance method through the date-time interval value,
 * remain null until assigned. Properties only translate names to fixed indexes, so reordering them
 * or resizing the array changes what ParameterInfo reports. String slots are read back through as
 * casts, while numeric slots are unboxed with direct casts.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class GenerateSpatialWeightsMatrix : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public GenerateSpatialWeightsMatrix()
		{
			m_gpParameters = new object[13];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public GenerateSpatialWeightsMatrix(object Input_Feature_Class, object Unique_ID_Field, object Output_Spatial_Weights_Matrix_File, string Conceptualization_of_Spatial_Relationships)
		{
			m_gpParameters = new object[13];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Unique_ID_Field = Unique_ID_Field;
			this.Output_Spatial_Weights_Matrix_File = Output_Spatial_Weights_Matrix_File;
			this.Conceptualization_of_Spatial_Relationships = Conceptualization_of_Spatial_Relationships;
		}

		public object Input_Feature_Class
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Unique_ID_Field
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public object Output_Spatial_Weights_Matrix_File
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		public string Conceptualization_of_Spatial_Relationships
		{
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}

		public string Distance_Method
		{
			get { return m_gpParameters[4] as string; }
			set { m_gpParameters[4] = value; }
		}

		public double Exponent
		{
			// Unboxing requires the slot to hold a boxed double. A null slot throws
			// NullReferenceException, and a boxed int, say 2 written via ParameterInfo, throws
			// InvalidCastException.
			get { return (double)m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}

		public double Threshold_Distance
		{
			get { return (double)m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}

		public int Number_of_Neighbors
		{
			// The same rule holds for int: setting Number_of_Neighbors = 8 stores a boxed int and
			// reads back 8, but reading before any assignment throws.
			get { return (int)m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}

		public string Row_Standardization
		{
			get { return m_gpParameters[8] as string; }
			set { m_gpParameters[8] = value; }
		}

		public object Input_Table
		{
			get { return m_gpParameters[9]; }
			set { m_gpParameters[9] = value; }
		}

		public object Date_Time_Field
		{
			get { return m_gpParameters[10]; }
			set { m_gpParameters[10] = value; }
		}

		public string Date_Time_Interval_Type
		{
			get { return m_gpParameters[11] as string; }
			set { m_gpParameters[11] = value; }
		}

		/// <summary>
		/// Slot 12 is the last index of the thirteen-element array, so adding a parameter means
		/// enlarging the allocation in both constructors.
		/// </summary>
		public int Date_Time_Interval_Value
		{
			get { return (int)m_gpParameters[12]; }
			set { m_gpParameters[12] = value; }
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
				return "GenerateSpatialWeightsMatrix";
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
            // The config path is the assembly file path with ".config" appended, so Tools.dll
            // becomes Tools.dll.config.
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                // Load throws on a malformed config file, and the exception propagates out of
                // whichever constructor called this.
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
