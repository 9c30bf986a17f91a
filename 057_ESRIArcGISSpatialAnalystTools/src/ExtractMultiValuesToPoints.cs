using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wraps ExtractMultiValuesToPoints. It has four slots, with the output in the last slot, index
    /// 3.
    /// </summary>
    public class ExtractMultiValuesToPoints : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        /// <summary>
        /// Every slot is null until set.
        /// </summary>
        public ExtractMultiValuesToPoints()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only the points and the rasters are taken here. The interpolation flag and the output
        /// slot stay null.
        /// </summary>
        public ExtractMultiValuesToPoints(
            object in_point_features,
            object in_rasters)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.in_rasters = in_rasters;
        }

        /// <summary>
        /// 多值提取至点(point_features):in_point_features
        /// </summary>
        public object in_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 多值提取至点(point_features):in_rasters
        /// </summary>
        public object in_rasters
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 多值提取至点(point_features):bilinear_interpolate_values
        /// </summary>
        public string bilinear_interpolate_values
        {
            // Uses "as", so a non-string value in this slot reads back as null instead of
            // throwing.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 多值提取至点(point_features):out_point_features
        /// </summary>
        public object out_point_features
        {
            // Slot 3 comes after the interpolation flag because it follows the tool's own
            // parameter order, not the input/output grouping.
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
            // Must match the tool's registered name exactly.
            get { return "ExtractMultiValuesToPoints"; }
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
            // Exposes the backing array itself.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This is the fallback when there is no config file or no toolbox element.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // The path is the assembly path plus ".config".
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // External references in the config are not resolved.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // Only the first configuration/toolbox node is read.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // The directory attribute must be present, or reading Value throws.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
