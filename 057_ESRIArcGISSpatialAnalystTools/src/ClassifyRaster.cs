using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wraps ClassifyRaster in four slots. The optional additional raster comes after the output,
    /// in slot 3.
    /// </summary>
    public class ClassifyRaster : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        /// <summary>
        /// All slots start null.
        /// </summary>
        public ClassifyRaster()
        {
            // The length of 4 matches indices 0 to 3.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ClassifyRaster(
            object in_raster,
            object in_classifier_definition,
            object out_raster_dataset)
        {
            // The constructor covers the three required slots. Slot 3 stays null unless set.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.in_classifier_definition = in_classifier_definition;
            this.out_raster_dataset = out_raster_dataset;
        }

        /// <summary>
        /// 分类栅格(ClassifyRaster):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 分类栅格(ClassifyRaster):in_classifier_definition
        /// </summary>
        public object in_classifier_definition
        {
            // Typed as object. The definition is passed through as given.
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 分类栅格(ClassifyRaster):out_raster_dataset
        /// </summary>
        public object out_raster_dataset
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 分类栅格(ClassifyRaster):in_additional_raster
        /// </summary>
        public object in_additional_raster
        {
            // Being last, this slot can be left null without shifting the earlier positions.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// IGPProcess Member: ToolboxName - localized name of Toolbox which contains this tool
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// IGPProcess Member: Name of the tool
        /// </summary>
        public string ToolName
        {
            // Must match the registered tool name.
            get { return "ClassifyRaster"; }
        }

        /// <summary>
        /// IGPProcess Member: Alias Name of the Toolbox
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// IGPProcess Member: parameter information array
        /// </summary>
        public object[] ParameterInfo
        {
            // The backing array itself is returned, not a copy.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This is returned when the config file or the toolbox element is absent.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, "F:\a\C.dll" gives "F:\a\C.dll.config".
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // External entities are not loaded.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // Later toolbox nodes are ignored.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // A missing directory attribute makes Value throw here.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
