using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for SplineWithBarriers geoprocessing tool.
    /// </summary>
    public class SplineWithBarriers : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Slot order follows the tool: point features, z field, barriers, cell size, output
        /// raster, smoothing factor.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "SplineWithBarriers".
        /// </summary>
        public SplineWithBarriers()
        {
            // Six slots. The output raster sits at index 4, after two optional inputs.
            m_gpParameters = new object[6];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "SplineWithBarriers".
        /// </summary>
        /// <param name="Input_point_features">Input_point_features</param>
        /// <param name="Z_value_field">Z_value_field</param>
        /// <param name="Output_raster">Output_raster</param>
        public SplineWithBarriers(object Input_point_features, object Z_value_field, object Output_raster)
        {
            m_gpParameters = new object[6];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // These fill slots 0, 1 and 4. Barriers, cell size and smoothing stay null until set.
            this.Input_point_features = Input_point_features;
            this.Z_value_field = Z_value_field;
            this.Output_raster = Output_raster;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object Input_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object Z_value_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public object Input_barrier_features
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        /// <summary>
        /// The cell size is held as object, so any type may be stored; its value is passed through
        /// as is.
        /// </summary>
        public object Output_cell_size
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
            
        }
        public object Output_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
            
        }
        public double Smoothing_Factor
        {
            // Unboxing slot 5 throws if it was never set or holds something other than a boxed
            // double, e.g. a boxed int of 1.
            get { return (double)m_gpParameters[5]; }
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
            get { return "SplineWithBarriers"; }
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
            // This returns the live array, whose positions define the call.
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
            // The path is the assembly location plus ".config", e.g. "C:\s\W.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // A null resolver keeps external DTDs and entities from being fetched.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The placeholder is replaced only when a toolbox element exists, and that element
                // must carry a directory attribute.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
