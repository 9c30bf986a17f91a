using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wraps RescaleByFunction in five positional slots. The two scale bounds are the doubles in
    /// slots 3 and 4.
    /// </summary>
    public class RescaleByFunction : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        /// <summary>
        /// The numeric slots 3 and 4 start null, and reading them before they are set throws.
        /// </summary>
        public RescaleByFunction()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RescaleByFunction(
            object in_raster,
            object out_raster)
        {
            // The function and both scale bounds remain unset after this constructor.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// 函数实现重缩放(RescaleByFunction):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 函数实现重缩放(RescaleByFunction):out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 函数实现重缩放(RescaleByFunction):transformation_function
        /// </summary>
        public object transformation_function
        {
            // Typed as object, so any function value is stored as given.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 函数实现重缩放(RescaleByFunction):from_scale
        /// </summary>
        public double from_scale
        {
            // Unboxing throws NullReferenceException while unset and InvalidCastException for a
            // non-double box.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// 函数实现重缩放(RescaleByFunction):to_scale
        /// </summary>
        public double to_scale
        {
            // The same unboxing rule applies. Nothing here requires to_scale to differ from
            // from_scale.
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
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
            // Must match the tool name in the toolbox.
            get { return "RescaleByFunction"; }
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
            // The backing array is shared, not copied.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This is returned when no config override exists.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, "E:\t\R.dll" gives "E:\t\R.dll.config".
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // External resources named in the file are not fetched.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // Only the first toolbox node is used.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // If the attribute is absent, this throws rather than keeping the default.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
