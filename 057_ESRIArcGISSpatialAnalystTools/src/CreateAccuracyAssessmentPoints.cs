using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for CreateAccuracyAssessmentPoints geoprocessing tool.
    /// </summary>
    public class CreateAccuracyAssessmentPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Slots follow the tool's parameter order. Slots 2 to 4 are optional and stay null unless
        /// set.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "CreateAccuracyAssessmentPoints".
        /// </summary>
        public CreateAccuracyAssessmentPoints()
        {
            // Five slots, one per tool parameter.
            m_gpParameters = new object[5];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "CreateAccuracyAssessmentPoints".
        /// </summary>
        /// <param name="in_class_data">in_class_data</param>
        /// <param name="out_points">out_points</param>
        public CreateAccuracyAssessmentPoints(object in_class_data, object out_points)
        {
            m_gpParameters = new object[5];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            this.in_class_data = in_class_data;
            this.out_points = out_points;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_class_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object out_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public string target_field
        {
            // "as string" gives null both for an unset slot and for a non-string stored through
            // ParameterInfo, so no exception is thrown here.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
            
        }
        public int num_random_points
        {
            // Unboxing slot 3 throws if it is unset or holds anything but a boxed int. Set
            // num_random_points before reading it.
            get { return (int)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
            
        }
        public string sampling
        {
            get { return m_gpParameters[4] as string; }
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
            get { return "CreateAccuracyAssessmentPoints"; }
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
            // The live parameter array is handed to the geoprocessor, and its positions define the
            // call.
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
            // The config path is derived as the assembly location plus ".config", e.g.
            // "E:\x\A.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // External entities and DTDs are not resolved during Load.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The directory attribute must exist on the element. Its text replaces the
                // placeholder without any checks.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
