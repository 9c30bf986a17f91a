using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for TrainSupportVectorMachineClassifier geoprocessing tool.
    /// </summary>
    public class TrainSupportVectorMachineClassifier : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Values are held by position, so each index must match the order of the tool's
        /// parameters. A null slot means the parameter was never set.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "TrainSupportVectorMachineClassifier".
        /// </summary>
        public TrainSupportVectorMachineClassifier()
        {
            // Six slots, one per tool parameter. Growing or shrinking the array shifts what the
            // geoprocessor reads at each position.
            m_gpParameters = new object[6];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "TrainSupportVectorMachineClassifier".
        /// </summary>
        /// <param name="in_raster">in_raster</param>
        /// <param name="in_training_features">in_training_features</param>
        /// <param name="out_classifier_definition">out_classifier_definition</param>
        public TrainSupportVectorMachineClassifier(object in_raster, object in_training_features, object out_classifier_definition)
        {
            m_gpParameters = new object[6];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // These three fill slots 0 to 2. The optional slots 3 to 5 stay null until their
            // properties are set.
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
        /// <summary>
        /// The getter unboxes slot 4. It throws NullReferenceException if the slot was never set,
        /// and InvalidCastException if something other than a boxed int was stored there through
        /// ParameterInfo.
        /// </summary>
        public int max_samples_per_class
        {
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
            
        }
        public object used_attributes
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
            get { return "TrainSupportVectorMachineClassifier"; }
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
            // This returns the live array, not a copy. Writing into it changes what the typed
            // properties return.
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
            // The config file sits next to the assembly with ".config" appended. For example,
            // "C:\bin\Tools.dll" gives "C:\bin\Tools.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            // With no config file, the placeholder string is returned unchanged.
            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // With a null resolver, the document is loaded without fetching external DTDs or
                // entities.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);
                // Only the first configuration/toolbox element counts. Without one, the
                // placeholder stays. If the element exists, it must carry a directory attribute,
                // whose value is taken as is.
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
