using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wraps the RasterCalculator tool, which takes two positional slots: the expression, then the
    /// output.
    /// </summary>
    public class RasterCalculator : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        /// <summary>
        /// Both slots stay null until they are set.
        /// </summary>
        public RasterCalculator()
        {
            // The length of 2 is tied to the two indices used below. Adding a parameter means
            // growing this array in both constructors.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RasterCalculator(
            object expression,
            object output_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            // The expression is stored as given and passed to the tool unchanged. Nothing here
            // parses or checks it.
            this.expression = expression;
            this.output_raster = output_raster;
        }

        /// <summary>
        /// 栅格计算器:expression
        /// </summary>
        public object expression
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 栅格计算器:output_raster
        /// </summary>
        public object output_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "RasterCalculator"; }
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
            // Shares the backing array, so edits made through it show up in expression and
            // output_raster.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This placeholder is kept when no config file or toolbox element exists.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The config file name is the assembly's full path with ".config" appended.
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // A null resolver keeps Load from resolving external references in the file.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // Only the first matching node counts.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // If the toolbox element lacks a directory attribute, this line throws instead
                   // of falling back to the placeholder.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
