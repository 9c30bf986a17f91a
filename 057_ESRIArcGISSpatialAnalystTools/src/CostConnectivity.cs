using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for CostConnectivity geoprocessing tool.
    /// </summary>
    public class CostConnectivity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Positional storage: slot 0 is the regions, 1 the cost raster, 2 the output features, 3
        /// the optional neighbor paths.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "CostConnectivity".
        /// </summary>
        public CostConnectivity()
        {
            // Four slots, matching the tool's parameter count.
            m_gpParameters = new object[4];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "CostConnectivity".
        /// </summary>
        /// <param name="in_regions">in_regions</param>
        /// <param name="in_cost_raster">in_cost_raster</param>
        /// <param name="out_feature_class">out_feature_class</param>
        public CostConnectivity(object in_regions, object in_cost_raster, object out_feature_class)
        {
            m_gpParameters = new object[4];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // Only the three required values are set, so out_neighbor_paths stays null unless
            // assigned later.
            this.in_regions = in_regions;
            this.in_cost_raster = in_cost_raster;
            this.out_feature_class = out_feature_class;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_regions
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object in_cost_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public object out_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        /// <summary>
        /// A null in slot 3 leaves the optional neighbor-paths output unset.
        /// </summary>
        public object out_neighbor_paths
        {
            get { return m_gpParameters[3]; }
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
            get { return "CostConnectivity"; }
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
            // The same array is returned each time, not a copy.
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
            // The path is the assembly location with ".config" added; "C:\t\C.dll" gives
            // "C:\t\C.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // External DTDs and entities are not resolved during Load.
                configXmlDoc.XmlResolver = null;
                // A malformed config file makes Load throw from within the constructor.
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The directory attribute must be present on a found toolbox element.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
