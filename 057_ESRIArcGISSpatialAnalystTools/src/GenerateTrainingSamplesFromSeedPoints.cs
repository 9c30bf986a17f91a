using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for GenerateTrainingSamplesFromSeedPoints geoprocessing tool.
    /// </summary>
    public class GenerateTrainingSamplesFromSeedPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Five positional slots: class data, seed points, output, minimum sample area, maximum
        /// sample radius.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "GenerateTrainingSamplesFromSeedPoints".
        /// </summary>
        public GenerateTrainingSamplesFromSeedPoints()
        {
            // Slots 3 and 4 are optional and stay null until assigned.
            m_gpParameters = new object[5];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "GenerateTrainingSamplesFromSeedPoints".
        /// </summary>
        /// <param name="in_class_data">in_class_data</param>
        /// <param name="in_seed_points">in_seed_points</param>
        /// <param name="out_training_feature_class">out_training_feature_class</param>
        public GenerateTrainingSamplesFromSeedPoints(object in_class_data, object in_seed_points, object out_training_feature_class)
        {
            m_gpParameters = new object[5];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // These three lines fill the required slots 0 to 2.
            this.in_class_data = in_class_data;
            this.in_seed_points = in_seed_points;
            this.out_training_feature_class = out_training_feature_class;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_class_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object in_seed_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public object out_training_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        public double min_sample_area
        {
            // The double getters for slots 3 and 4 unbox their slot. They throw if it is unset or
            // holds a boxed int, so store doubles such as 10.0, not 10.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
            
        }
        public double max_sample_radius
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
            
        }
        /// <summary>
        /// Gets or sets the output toolbox path.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #endregion

        #region IGPProcess Members

        /// <summary>
        /// Gets the name of the toolbox which contains the tool.
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "GenerateTrainingSamplesFromSeedPoints"; }
        }

        /// <summary>
        /// Gets the library or alias namespace the tool is contained in.
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Retrieves the parameter information for the tool.
        /// </summary>
        public object[] ParameterInfo
        {
            // The same array is shared with the properties, so edits through it are visible there.
            get { return m_gpParameters; }
        }
        #endregion

        #region private functions
        /// <summary>
        /// Look up custom ArcGIS install directory (that is, if it wasn't installed to the default directory).
        /// </summary>
        /// <returns>install directory path</returns>
        string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config file is the assembly path plus ".config", e.g. "C:\g\G.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            // If the file does not exist, the "[SYSTEMTOOLBOXLOCATION]" placeholder is returned.
            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // A null resolver means external DTDs and entities are not fetched.
                configXmlDoc.XmlResolver = null;
                // Malformed XML throws out of Load and therefore out of the constructor.
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // A found toolbox element must carry a directory attribute.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
