/*
 * Wraps one geoprocessing tool call as an IGPProcess: each property reads or writes a fixed slot
 * of one 20-slot object array, which ParameterInfo hands out as the argument list, while ToolName,
 * ToolboxName and Alias name the tool to run. Both constructors allocate the array before anything
 * else and then set ToolboxDirectory from the optional config file next to the assembly. A caller
 * constructs the object, fills any further properties, and then passes it on as an IGPProcess.
 */
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for LocateRegions geoprocessing tool.
    /// </summary>
    public class LocateRegions : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Slot order is the tool's parameter order, so each property's index is its position in
        /// the call; slots never assigned stay null.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// Holds whatever ResolveDirectory returned at construction unless a caller later
        /// overwrites it through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "LocateRegions".
        /// </summary>
        public LocateRegions()
        {
            // The size must cover the highest index used by the properties below (19); if it
            // shrinks, those setters and getters throw IndexOutOfRangeException.
            m_gpParameters = new object[20];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "LocateRegions".
        /// </summary>
        /// <param name="in_raster">in_raster</param>
        /// <param name="out_raster">out_raster</param>
        public LocateRegions(object in_raster, object out_raster)
        {
            m_gpParameters = new object[20];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // Only the first two slots are filled here; slots 2 to 19 remain null until their
            // properties are set.
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public double total_area
        {
            // Unboxing a slot that was never set throws NullReferenceException, and a slot holding
            // another boxed type, such as an int written through ParameterInfo, throws
            // InvalidCastException.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        public string area_units
        {
            // The as cast gives null rather than throwing when the slot is unset or holds
            // something other than a string.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
            
        }
        public int number_of_regions
        {
            // Like the double getters, this unboxing throws if read before a value was assigned.
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
            
        }
        public string region_shape
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
            
        }
        public double region_orientation
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
            
        }
        public double shape_tradeoff
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
            
        }
        public string evaluation_method
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
            
        }
        public double minimum_area
        {
            get { return (double)m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
            
        }
        public double maximum_area
        {
            get { return (double)m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
            
        }
        public double minimum_distance
        {
            get { return (double)m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
            
        }
        public double maximum_distance
        {
            get { return (double)m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
            
        }
        public string distance_units
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
            
        }
        /// <summary>
        /// Typed as object like in_raster, so any value is stored as given without checks.
        /// </summary>
        public object in_existing_regions
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
            
        }
        public string number_of_neighbors
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
            
        }
        public string no_islands
        {
            get { return m_gpParameters[16] as string; }
            set { m_gpParameters[16] = value; }
            
        }
        public string region_seeds
        {
            get { return m_gpParameters[17] as string; }
            set { m_gpParameters[17] = value; }
            
        }
        public string region_resolution
        {
            get { return m_gpParameters[18] as string; }
            set { m_gpParameters[18] = value; }
            
        }
        public string selection_method
        {
            get { return m_gpParameters[19] as string; }
            set { m_gpParameters[19] = value; }
            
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
            // The tool is looked up by this name together with ToolboxName and Alias, so each must
            // match the tool as the toolbox defines it.
            get { return "LocateRegions"; }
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
            // The live array is returned rather than a copy, so writes through it change what the
            // properties read, and later property sets change what the holder of this array sees.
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
            // This literal is returned unchanged when there is no config file or it has no toolbox
            // element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly's full file path with ".config" appended, e.g.
            // C:\app\Tools.dll gives C:\app\Tools.dll.config.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // A null resolver stops Load from fetching external resources, such as DTDs, that
                // the file refers to.
                configXmlDoc.XmlResolver = null;
                // A malformed file makes Load throw XmlException, which is not caught here, so the
                // constructor that called ResolveDirectory fails.
                configXmlDoc.Load(configFile);
                // The path starts at the document root and matches the first toolbox element
                // directly under the root configuration element.
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // A toolbox element without a directory attribute makes the indexer return null,
                // so reading Value throws NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
