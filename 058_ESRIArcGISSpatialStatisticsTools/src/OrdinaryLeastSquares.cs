/*
 * Represents an eight-parameter tool invocation stored positionally in an object array. The
 * five-argument constructor sets slots 0 to 4: input class, unique ID field, output class,
 * dependent variable and explanatory variables. The coefficient table, diagnostic table and report
 * file in slots 5 to 7 remain null unless assigned. Every property is an untyped object that
 * passes values straight through, and ParameterInfo exposes the same array.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class OrdinaryLeastSquares : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public OrdinaryLeastSquares()
		{
			m_gpParameters = new object[8];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public OrdinaryLeastSquares(object Input_Feature_Class, object Unique_ID_Field, object Output_Feature_Class, object Dependent_Variable, object Explanatory_Variables)
		{
			// The array must exist before the property setters below run, since each of them
			// writes into it by index.
			m_gpParameters = new object[8];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Unique_ID_Field = Unique_ID_Field;
			this.Output_Feature_Class = Output_Feature_Class;
			this.Dependent_Variable = Dependent_Variable;
			this.Explanatory_Variables = Explanatory_Variables;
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

		public object Output_Feature_Class
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		public object Dependent_Variable
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		public object Explanatory_Variables
		{
			get { return m_gpParameters[4]; }
			// Explanatory_Variables is a single object slot, so whatever list form the caller uses
			// is stored unchanged and handed on as one value.
			set { m_gpParameters[4] = value; }
		}

		public object Coefficient_Output_Table
		{
			get { return m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}

		public object Diagnostic_Output_Table
		{
			get { return m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}

		public object Output_Report_File
		{
			get { return m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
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
				return "OrdinaryLeastSquares";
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
            // FileInfo.Exists returns false rather than throwing for a missing file, so an absent
            // file just leaves the placeholder in place.
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null) {
                    // Reading Value throws if the toolbox element lacks a directory attribute,
                    // which aborts construction.
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
