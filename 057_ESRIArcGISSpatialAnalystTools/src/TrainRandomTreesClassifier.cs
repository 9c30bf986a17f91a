using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for TrainRandomTreesClassifier geoprocessing tool.
    /// </summary>
    public class TrainRandomTreesClassifier : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Eight positional slots. Each property's index must match the tool's parameter order.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "TrainRandomTreesClassifier".
        /// </summary>
        public TrainRandomTreesClassifier()
        {
            // Slots 3 to 7 are optional and remain null until set.
            m_gpParameters = new object[8];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "TrainRandomTreesClassifier".
        /// </summary>
        /// <param name="in_raster">in_raster</param>
        /// <param name="in_training_features">in_training_features</param>
        /// <param name="out_classifier_definition">out_classifier_definition</param>
        public TrainRandomTreesClassifier(object in_raster, object in_training_features, object out_classifier_definition)
        {
            m_gpParameters = new object[8];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // Only the three required inputs are filled here, in slots 0 to 2.
            this.in_raster = in_raster;
            this.in_training_features = in_training_features;
            this.out_classifier_definition = out_classifier_definition;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object in_training_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public object out_classifier_definition
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        public object in_additional_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
            
        }
        public int max_num_trees
        {
            // Slots 4 to 6 are read as int by unboxing. Reading any of them before it is assigned
            // throws NullReferenceException.
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
            
        }
        public int max_tree_depth
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
            
        }
        public int max_samples_per_class
        {
            // max_samples_per_class is slot 6 here but slot 4 in the support vector machine
            // wrapper. The positions follow each tool, not the property name.
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
            
        }
        public object used_attributes
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
            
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
            get { return "TrainRandomTreesClassifier"; }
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
            // The caller receives the array itself, so changes to it also change the properties.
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
            // The assembly location gets ".config" appended; "C:\b\T.dll" gives
            // "C:\b\T.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // Loading skips external DTDs and entities because no resolver is set.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The toolbox element must have a directory attribute; its value is returned as
                // found.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
