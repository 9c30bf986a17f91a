/*
 * Holds the arguments of the ExtractValuesToPoints tool for a Geoprocessor in a five-slot array.
 * The Geoprocessor reads the array through ParameterInfo and finds the tool by directory, toolbox
 * name, tool name and alias. Point features come first and the raster second, which differs from
 * the Extract tools, where the raster takes slot 0.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class ExtractValuesToPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region private members
        /// <summary>
        /// Slots 3 and 4 hold the optional interpolation and attribute flags as strings, and they
        /// stay null unless set.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors and Destructors
        public ExtractValuesToPoints()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the three required slots; the two optional string flags remain null.
        /// </summary>
        public ExtractValuesToPoints(object in_point_features, object in_raster, object out_point_features)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.in_raster = in_raster;
            this.out_point_features = out_point_features;
        }
        #endregion

        #region Properties
        public object in_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_point_features
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Stored as a string, not a bool; the as cast returns null for an unset slot or any
        /// non-string value.
        /// </summary>
        public string interpolate_values
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Like interpolate_values, this is a string slot, so a boxed bool stored here reads back
        /// as null.
        /// </summary>
        public string add_attributes
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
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
            get { return "ExtractValuesToPoints"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the live backing array, which is shared with the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the directory attribute of the configuration/toolbox element in the .config file
        /// next to the assembly, or the placeholder literal when it is not present.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
            // Tools.dll gives Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgeFileInfo = new System.IO.FileInfo(configPath);
            if (cfgeFileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // The null resolver stops Load from resolving external references in the file.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolboxDirNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxDirNode != null)
                {
                    // A missing directory attribute leads to a NullReferenceException on .Value,
                    // thrown out of the constructor.
                    systemToolboxDir = toolboxDirNode.Attributes["directory"].Value;
                }
            }
            return systemToolboxDir;
        }
        #endregion
    }
}
