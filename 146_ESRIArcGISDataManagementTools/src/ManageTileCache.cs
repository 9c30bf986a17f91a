using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the ManageTileCache tool; twelve parameters mapped by fixed index.
    /// </summary>
    public class ManageTileCache : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public ManageTileCache()
        {
            // Slots 2 to 11 are optional and start null.
            m_gpParameters = new object[12];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets location and mode only; name, source, scheme, scales, area and limits stay unset.
        /// </summary>
        public ManageTileCache(object in_cache_location, string manage_mode)
        {
            m_gpParameters = new object[12];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_cache_location = in_cache_location;
            this.manage_mode = manage_mode;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Input Cache Location
        /// </summary>
        public object in_cache_location
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// The mode used for managing the cache. This can be used to create a new cache, delete an existing cache, rebuild an existing cache, or update an existing cache.
        /// </summary>
        public string manage_mode
        {
            get
            { return m_gpParameters[1] as string; }
            set
            { m_gpParameters[1] = value; }
        }
        /// <summary>Cache Name (Optional)</summary>
        public string in_cache_name
        {
            get
            { return m_gpParameters[2] as string; }
            set
            { m_gpParameters[2] = value; }
        }
        /// <summary>Cache Source (Optional)</summary>
        public object in_datasource
        {
            get
            { return m_gpParameters[3]; }
            set
            { m_gpParameters[3] = value; }
        }
        /// <summary>Tiling Scheme (Optional)</summary>
        public string tiling_scheme
        {
            get
            { return m_gpParameters[4] as string; }
            set
            { m_gpParameters[4] = value; }
        }
        /// <summary>Cache Tiling Scheme (Optional)</summary>
        public object import_tiling_scheme
        {
            get
            { return m_gpParameters[5]; }
            set
            { m_gpParameters[5] = value; }
        }
        /// <summary>Scales to Manage (Optional)</summary>
        public object scales
        {
            get
            { return m_gpParameters[6]; }
            set
            { m_gpParameters[6] = value; }
        }
        /// <summary>An extent defined with two pairs of coordinates or selected from a layer is defined as the area of interest over which tiles will be cached, or in which the data is managed</summary>
        public object area_of_interest
        {
            get
            { return m_gpParameters[7]; }
            set
            { m_gpParameters[7] = value; }
        }
        /// <summary>
        /// Cache above selected (zoomed in) scale
        /// </summary>
        public double max_cell_size
        {
            // Slot 8 is unboxed as double, so reading it while null throws.
            get
            { return (double)m_gpParameters[8]; }
            set
            { m_gpParameters[8] = value; }
        }
        /// <summary>
        /// Cache below scale
        /// </summary>
        public double min_cached_scale
        {
            // Reading before assignment throws because slot 9 starts null.
            get
            { return (double)m_gpParameters[9]; }
            set
            { m_gpParameters[9] = value; }
        }
        /// <summary>
        /// Cache above scale
        /// </summary>
        public double max_cached_scale
        {
            // Same as the other scale limits: throws if slot 10 is still null.
            get
            { return (double)m_gpParameters[10]; }
            set
            { m_gpParameters[10] = value; }
        }
        /// <summary>
        /// Output Cache Location
        /// </summary>
        public object out_cache_location
        {
            get
            { return m_gpParameters[11]; }
            set
            { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Gets and sets the Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the Toolbox Name that a tool should reside in
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        /// <summary>
        /// Gets the ToolName
        /// </summary>
        public string ToolName
        {
            get { return "ManageTileCache"; }
        }
        /// <summary>
        /// Gets the tool alias
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }
        /// <summary>
        /// Gets the parameter array for the tool
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live array, so the caller and this object share it.
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Returns the configured toolbox directory, or the placeholder text when none is found.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // Load does not fetch external entities or DTDs.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // Throws if the element has no directory attribute.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
