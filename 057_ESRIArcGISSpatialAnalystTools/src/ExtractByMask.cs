using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wraps the ExtractByMask tool. Each parameter lives in one slot of a fixed object array, and
    /// the slot index is the tool's positional parameter order.
    /// </summary>
    public class ExtractByMask : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all three slots null. The caller must fill them through the properties before the
        /// tool runs.
        /// </summary>
        public ExtractByMask()
        {
            // The length of 3 must match the number of parameters the tool takes. A property whose
            // index falls outside the array throws IndexOutOfRangeException.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Resolves the directory first, then writes the slots. The slot writes do not depend on
        /// the directory.
        /// </summary>
        public ExtractByMask(
            object in_raster,
            object in_mask_data,
            object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.in_mask_data = in_mask_data;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// 裁剪输入(ExtractByMask):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 裁剪输入(ExtractByMask):in_mask_data
        /// </summary>
        public object in_mask_data
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 裁剪输出(ExtractByMask):out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// IGPProcess Member: ToolboxName - localized name of Toolbox which contains this tool
        /// </summary>
        public string ToolboxName
        {
            // The geoprocessor finds the tool by ToolboxName and ToolName together, so both must
            // match the installed toolbox exactly.
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// IGPProcess Member: Name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "ExtractByMask"; }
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
            // Returns the live array, not a copy. A write through this array changes what the
            // properties return.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // When there is no config file or no toolbox element, this placeholder is returned
            // unchanged.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Looks next to the executing assembly. For example, "C:\x\Tools.dll" becomes
            // "C:\x\Tools.dll.config".
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the config
                // file refers to.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // Takes only the first toolbox element directly under the configuration root. Any
                // later ones are ignored.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // A toolbox element must carry a directory attribute, or the indexer returns
                   // null and reading Value throws.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
