using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Wraps the Curvature tool. It has five positional slots, and only the input and the curvature
    /// output are required by the constructor.
    /// </summary>
    public class Curvature : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        /// <summary>
        /// All five slots start null, including the numeric z_factor slot.
        /// </summary>
        public Curvature()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Curvature(
            object in_raster,
            object out_curvature_raster)
        {
            // The optional slots 2 to 4 stay null unless they are set afterwards.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_curvature_raster = out_curvature_raster;
        }

        /// <summary>
        /// 曲率(Curvature):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 曲率(Curvature):out_curvature_raster
        /// </summary>
        public object out_curvature_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 曲率(Curvature):z_factor
        /// </summary>
        public double z_factor
        {
            get { return (double)m_gpParameters[2]; }
            // Stores a boxed double, so later reads always unbox cleanly.
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 曲率(Curvature):out_profile_curve_raster
        /// </summary>
        public object out_profile_curve_raster
        {
            // The profile and plan outputs are extra rasters. Leaving them null means they are not
            // requested.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// 曲率(Curvature):out_plan_curve_raster
        /// </summary>
        public object out_plan_curve_raster
        {
            get { return m_gpParameters[4]; }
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
            get { return "Curvature"; }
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
            // The live array, not a copy. Setting a slot here bypasses the typed setters,
            // including z_factor's.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This default is returned as-is when no override is configured.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, "D:\bin\A.dll" gives "D:\bin\A.dll.config".
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // Stops Load from fetching external DTDs or entities.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // Requires a directory attribute on the toolbox element. Without it, this line
                   // throws.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
