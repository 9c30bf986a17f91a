/*
 * Exposes sixteen geoprocessing parameters, slots 0 through 15, as named properties over one
 * object array that ParameterInfo returns by reference. The six-argument constructor assigns
 * features, dependent and explanatory fields, output class, kernel type and bandwidth method in
 * slot order, and slots 6 to 15 stay null. The toolbox directory is resolved from the assembly's
 * config file before any parameter is written, and it can be replaced later through
 * ToolboxDirectory.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	public class GeographicallyWeightedRegression : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;

		public GeographicallyWeightedRegression()
		{
			m_gpParameters = new object[16];
			m_ToolboxDirectory = this.ResolveDirectory();
		}

		public GeographicallyWeightedRegression(object in_features, object dependent_field, object explanatory_field, object out_featureclass, string kernel_type, string bandwidth_method)
		{
			m_gpParameters = new object[16];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.in_features = in_features;
			this.dependent_field = dependent_field;
			this.explanatory_field = explanatory_field;
			this.out_featureclass = out_featureclass;
			this.kernel_type = kernel_type;
			this.bandwidth_method = bandwidth_method;
		}

		public object in_features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}

		public object dependent_field
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}

		public object explanatory_field
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}

		public object out_featureclass
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}

		public string kernel_type
		{
			get { return m_gpParameters[4] as string; }
			set { m_gpParameters[4] = value; }
		}

		public string bandwidth_method
		{
			get { return m_gpParameters[5] as string; }
			set { m_gpParameters[5] = value; }
		}

		public double distance
		{
			// Reading distance before it is set throws, since a null slot cannot be unboxed to
			// double; the same holds for number_of_neighbors at slot 7.
			get { return (double)m_gpParameters[6]; }
			set { m_gpParameters[6] = value; }
		}

		public int number_of_neighbors
		{
			get { return (int)m_gpParameters[7]; }
			set { m_gpParameters[7] = value; }
		}

		public object weight_field
		{
			get { return m_gpParameters[8]; }
			set { m_gpParameters[8] = value; }
		}

		public object coefficient_raster_workspace
		{
			get { return m_gpParameters[9]; }
			set { m_gpParameters[9] = value; }
		}

		/// <summary>
		/// cell_size is stored untyped, so any value, number or string, is kept as given and
		/// returned unchanged by ParameterInfo.
		/// </summary>
		public object cell_size
		{
			get { return m_gpParameters[10]; }
			set { m_gpParameters[10] = value; }
		}

		public object in_prediction_locations
		{
			get { return m_gpParameters[11]; }
			set { m_gpParameters[11] = value; }
		}

		public object prediction_explanatory_field
		{
			get { return m_gpParameters[12]; }
			set { m_gpParameters[12] = value; }
		}

		public object out_prediction_featureclass
		{
			get { return m_gpParameters[13]; }
			set { m_gpParameters[13] = value; }
		}

		public object out_table
		{
			get { return m_gpParameters[14]; }
			set { m_gpParameters[14] = value; }
		}

		public object out_regression_rasters
		{
			get { return m_gpParameters[15]; }
			set { m_gpParameters[15] = value; }
		}

		public string ToolboxDirectory
		{
			// Setting ToolboxDirectory overrides whatever ResolveDirectory produced; nothing
			// rereads the config file afterwards.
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
				return "GeographicallyWeightedRegression";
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
				// Callers receive the live array, so replacing an element such as out_table at
				// index 14 is visible through the matching property.
				return m_gpParameters;
			}
		}

        private string ResolveDirectory() {
            // The bracketed placeholder is returned when no config file exists or when the file
            // has no configuration/toolbox element.
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists) {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                // SelectSingleNode takes the first matching element, so only one toolbox entry in
                // the config file is read.
                System.Xml.XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null) {
                    toolboxDirectory = xmlNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
	}
}
