/*
 * Holds the arguments of the ExtractByPolygon tool for a Geoprocessor in a four-slot array. A
 * Geoprocessor reads the array through ParameterInfo and uses the directory, toolbox, tool and
 * alias properties to find the tool. The constructors resolve the directory from the assembly's
 * config file before any property is set.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class ExtractByPolygon : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region private members
        /// <summary>
        /// Slot order is the tool's parameter order; slot 3, the extraction area, is optional and
        /// null until assigned.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors and Destructors
        public ExtractByPolygon()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the three required slots; the polygon object is passed through without any
        /// conversion.
        /// </summary>
        public ExtractByPolygon(object in_raster, object polygon, object out_raster)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.polygon = polygon;
            this.out_raster = out_raster;
        }
        #endregion

        #region Properties
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object polygon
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
        /// The as cast turns an empty slot or a non-string value into null.
        /// </summary>
        public string extraction_area
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "ExtractByPolygon"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the live array rather than a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Looks for a configuration/toolbox element in the .config file beside the assembly, and
        /// returns the placeholder literal when the file or element is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
            // Tools.dll maps to Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgeFileInfo = new System.IO.FileInfo(configPath);
            if (cfgeFileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver set, external entities and DTDs in the file are not retrieved.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolboxDirNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxDirNode != null)
                {
                    // A toolbox element without a directory attribute makes .Value throw, because
                    // the indexer returns null.
                    systemToolboxDir = toolboxDirNode.Attributes["directory"].Value;
                }
            }
            return systemToolboxDir;
        }
        #endregion
    }
}
