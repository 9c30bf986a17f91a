using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for ComputeConfusionMatrix geoprocessing tool.
    /// </summary>
    public class ComputeConfusionMatrix : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Two slots, both required, filled by the second constructor in tool order.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "ComputeConfusionMatrix".
        /// </summary>
        public ComputeConfusionMatrix()
        {
            // The array length must equal the tool's parameter count, because the geoprocessor
            // reads the values by position.
            m_gpParameters = new object[2];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "ComputeConfusionMatrix".
        /// </summary>
        /// <param name="in_accuracy_assessment_points">in_accuracy_assessment_points</param>
        /// <param name="out_confusion_matrix">out_confusion_matrix</param>
        public ComputeConfusionMatrix(object in_accuracy_assessment_points, object out_confusion_matrix)
        {
            m_gpParameters = new object[2];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // Slot 0 is the input points and slot 1 the output. Swapping these lines would not
            // matter, but swapping the property indexes would.
            this.in_accuracy_assessment_points = in_accuracy_assessment_points;
            this.out_confusion_matrix = out_confusion_matrix;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_accuracy_assessment_points
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object out_confusion_matrix
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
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
            get { return "ComputeConfusionMatrix"; }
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
            // The same array backs both properties, so edits made through this array show up in
            // them.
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
            // This is the assembly path plus ".config". For example, "D:\app\Sa.dll" becomes
            // "D:\app\Sa.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // A null resolver stops external DTDs and entities from being fetched while
                // loading.
                configXmlDoc.XmlResolver = null;
                // Malformed XML makes Load throw, and the exception propagates out of the
                // constructor.
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // Without a toolbox element, the "[SYSTEMTOOLBOXLOCATION]" placeholder is kept.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
