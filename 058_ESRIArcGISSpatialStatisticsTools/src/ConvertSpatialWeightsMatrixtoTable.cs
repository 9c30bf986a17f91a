/*
 * Describes one geoprocessing tool whose two parameters are held in a two-element array. Both
 * parameters are required, and the second constructor fills them through the properties at slots 0
 * and 1. ToolboxDirectory comes from an optional XML config file beside the executing assembly,
 * while the toolbox file name, tool name and alias are fixed strings.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class ConvertSpatialWeightsMatrixtoTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public ConvertSpatialWeightsMatrixtoTable()
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public ConvertSpatialWeightsMatrixtoTable(object Input_Spatial_Weights_Matrix_File, object Output_Table)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Spatial_Weights_Matrix_File = Input_Spatial_Weights_Matrix_File;
			this.Output_Table = Output_Table;
		}

		public object Input_Spatial_Weights_Matrix_File
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object Output_Table
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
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
				return "ConvertSpatialWeightsMatrixtoTable";
			}
		}

		public string Alias
		{
			get
			{
				return "stats";
			}
		}

		/// <summary>
		/// Returns the backing array itself, not a copy, so writing into it changes what
		/// Input_Spatial_Weights_Matrix_File and Output_Table return.
		/// </summary>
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
                // Clearing the resolver stops Load from fetching external DTDs or entities that
                // the config file might reference.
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
