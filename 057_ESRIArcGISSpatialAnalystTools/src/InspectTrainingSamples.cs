using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for InspectTrainingSamples geoprocessing tool.
    /// </summary>
    public class InspectTrainingSamples : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Six positional slots. Slots 0 to 4 are set by the full constructor, and slot 5 is the
        /// optional additional raster.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "InspectTrainingSamples".
        /// </summary>
        public InspectTrainingSamples()
        {
            // The length must match the tool's parameter count, because the values are read by
            // position.
            m_gpParameters = new object[6];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "InspectTrainingSamples".
        /// </summary>
        /// <param name="in_raster">in_raster</param>
        /// <param name="in_training_features">in_training_features</param>
        /// <param name="in_classifier_definition">in_classifier_definition</param>
        /// <param name="out_training_feature_class">out_training_feature_class</param>
        /// <param name="out_misclassified_raster">out_misclassified_raster</param>
        public InspectTrainingSamples(object in_raster, object in_training_features, object in_classifier_definition, object out_training_feature_class, object out_misclassified_raster)
        {
            // This constructor takes five values, two of them outputs, in the order the tool
            // expects.
            m_gpParameters = new object[6];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // The assignment order is free, but each property's index fixes where its value lands.
            this.in_raster = in_raster;
            this.in_training_features = in_training_features;
            this.in_classifier_definition = in_classifier_definition;
            this.out_training_feature_class = out_training_feature_class;
            this.out_misclassified_raster = out_misclassified_raster;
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
        public object in_classifier_definition
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        public object out_training_feature_class
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
            
        }
        public object out_misclassified_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
            
        }
        /// <summary>
        /// in_additional_raster comes last here (slot 5), unlike the training wrappers, which put
        /// it at slot 3.
        /// </summary>
        public object in_additional_raster
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
            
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
            get { return "InspectTrainingSamples"; }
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
            // The live array is handed out, so changes to it are what the geoprocessor sees.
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
            // The path is the assembly location plus ".config"; "C:\i\I.dll" gives
            // "C:\i\I.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // External DTDs and entities are not resolved, because the resolver is null.
                configXmlDoc.XmlResolver = null;
                // An XML parse error propagates out of the constructor.
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // When no toolbox element exists, the placeholder is returned. When one does
                // exist, its directory attribute must be present.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
