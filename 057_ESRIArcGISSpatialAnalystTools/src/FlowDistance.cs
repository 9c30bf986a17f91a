using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wrapper for FlowDistance geoprocessing tool.
    /// </summary>
    public class FlowDistance : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {

        #region class members

        /// <summary>
        /// Seven positional slots. Slots 0 to 2 are required, and slots 3 to 6 are optional and
        /// null until set.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;

        #endregion

        #region class constructor
        /// <summary>
        /// Wrapper for geoprocessing tool "FlowDistance".
        /// </summary>
        public FlowDistance()
        {
            // The array length must equal the tool's parameter count.
            m_gpParameters = new object[7];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Wrapper for geoprocessing tool "FlowDistance".
        /// </summary>
        /// <param name="in_stream_raster">in_stream_raster</param>
        /// <param name="in_surface_raster">in_surface_raster</param>
        /// <param name="out_raster">out_raster</param>
        public FlowDistance(object in_stream_raster, object in_surface_raster, object out_raster)
        {
            m_gpParameters = new object[7];

            // Resolve toolbox directory if custom install directory is configured.
            m_ToolboxDirectory = ResolveDirectory();

            // The required stream, surface and output values fill slots 0 to 2 in tool order.
            this.in_stream_raster = in_stream_raster;
            this.in_surface_raster = in_surface_raster;
            this.out_raster = out_raster;
        }

        #endregion

        #region properties input and output properties to the tool.

        public object in_stream_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
            
        }
        public object in_surface_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
            
        }
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
            
        }
        /// <summary>
        /// A null here leaves the optional flow direction raster unset.
        /// </summary>
        public object in_flow_direction_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
            
        }
        public string distance_type
        {
            // The string options in slots 4 to 6 read back as null when unset, because "as string"
            // never throws.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
            
        }
        public string flow_direction_type
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
            
        }
        public string statistics_type
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
            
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
            get { return "FlowDistance"; }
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
            // This is the live array, not a copy; the geoprocessor reads it by position.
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
            // The assembly path gets ".config" appended; "C:\f\F.dll" becomes "C:\f\F.dll.config".
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo configFileInfo = new System.IO.FileInfo(configFile);

            // A missing config file leaves the placeholder in place.
            if (configFileInfo.Exists)
            {
                // Get the toolbox directory from the configuration file.
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // Load runs with no resolver, so external DTDs and entities are not fetched.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);
                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");

                // The toolbox element must have a directory attribute; its text is returned
                // unchecked.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion
    }
}
