using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for RemoveRasterSegmentTilingArtifacts geoprocessing tool.
    /// </summary>
    public class RemoveRasterSegmentTilingArtifacts : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Four positional slots: the segmented raster, the output dataset, then the tile sizes in
        /// X and Y.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "RemoveRasterSegmentTilingArtifacts".
        /// </summary>
        public RemoveRasterSegmentTilingArtifacts()
        {
            // The slot count must match the tool's parameter count.
            m_gpParameters = new object[4];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "RemoveRasterSegmentTilingArtifacts".
        /// </summary>
        /// <param name="in_segmented_raster">in_segmented_raster</param>
        /// <param name="out_raster_dataset">out_raster_dataset</param>
        public RemoveRasterSegmentTilingArtifacts(object in_segmented_raster, object out_raster_dataset)
        {
            m_gpParameters = new object[4];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // Tile sizes are not set here and stay null until assigned.
            this.in_segmented_raster = in_segmented_raster;
            this.out_raster_dataset = out_raster_dataset;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_segmented_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object out_raster_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public int tileSizeX
        {
            // tileSizeX and tileSizeY unbox their slots. Reading either before it is set throws
            // NullReferenceException.
            get { return (int)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        public int tileSizeY
        {
            get { return (int)m_gpParameters[3]; }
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
            get { return "RemoveRasterSegmentTilingArtifacts"; }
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
            // Callers get the array itself, so edits to it change the properties.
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
            // The config file is the assembly path with ".config" appended; "C:\r\R.dll" gives
            // "C:\r\R.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // No resolver is set, so Load does not follow external DTDs or entities.
                configXmlDoc.XmlResolver = null;
                // An XML parse error escapes Load and aborts construction.
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The directory attribute must exist on the toolbox element; without the element,
                // the placeholder is kept.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
