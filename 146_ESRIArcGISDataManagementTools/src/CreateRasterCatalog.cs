/*
 * Represents one CreateRasterCatalog call as eleven positional parameters behind the IGPProcess
 * members. Each property writes its value into one index of a shared array, and ParameterInfo
 * returns that array unchanged, so index order decides parameter order. Both constructors first
 * size the array and resolve the toolbox directory from an optional config file beside the
 * assembly. The parameterized constructor then fills the first two slots.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CreateRasterCatalog : IGPProcess
    {
        /// <summary>
        /// Eleven slots, indexes 0 to 10. Any slot nobody has set is null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateRasterCatalog()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only out_path (slot 0) and out_name (slot 1) are set here. Slots 2 to 10 stay null.
        /// </summary>
        public CreateRasterCatalog(object out_path, string out_name)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_path = out_path;
            this.out_name = out_name;
        }

        public object out_path
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_name
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Slots 2 and 3 both hold plain objects, so each getter returns whatever was stored, or
        /// null.
        /// </summary>
        public object raster_spatial_reference
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object spatial_reference
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string config_keyword
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The grid values sit in slots 5, 6 and 7, and reading any of them before it is set throws
        /// NullReferenceException on unboxing.
        /// </summary>
        public double spatial_grid_1
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double spatial_grid_2
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public double spatial_grid_3
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string raster_management_type
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public object template_raster_catalog
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Slot 10 is the last index, which matches the array size of eleven.
        /// </summary>
        public object out_raster_catalog
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Setting this overrides the directory that was read from the config file at construction.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateRasterCatalog"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// The array is returned by reference, so it reflects every property set made before or
        /// after this call.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // This is the fallback when there is no config file or no toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                // Matches only a root configuration element with a toolbox child, and takes the
                // first one found.
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
