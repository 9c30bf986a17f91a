using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for UpdateAccuracyAssessmentPoints geoprocessing tool.
    /// </summary>
    public class UpdateAccuracyAssessmentPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Four positional slots. Indexes follow the tool's parameter order.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "UpdateAccuracyAssessmentPoints".
        /// </summary>
        public UpdateAccuracyAssessmentPoints()
        {
            // Slot 3 (target_field) is optional and stays null unless assigned.
            m_gpParameters = new object[4];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "UpdateAccuracyAssessmentPoints".
        /// </summary>
        /// <param name="in_class_data">in_class_data</param>
        /// <param name="in_points">in_points</param>
        /// <param name="out_points">out_points</param>
        public UpdateAccuracyAssessmentPoints(object in_class_data, object in_points, object out_points)
        {
            m_gpParameters = new object[4];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // Slots 0 to 2 hold the class data, the input points and the output points, in that
            // order.
            this.in_class_data = in_class_data;
            this.in_points = in_points;
            this.out_points = out_points;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_class_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object in_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public object out_points
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        public string target_field
        {
            // For an unset slot, the "as" cast yields null instead of throwing.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
            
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
            get { return "UpdateAccuracyAssessmentPoints"; }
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
            // The live array goes to the geoprocessor, so its order and length define the tool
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
            // The config file name is the assembly path plus ".config", e.g. "C:\p\S.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            // If the file is absent, the placeholder is returned.
            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The placeholder survives only when no toolbox element exists. When it does
                // exist, it must carry a directory attribute.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
