/*
 * Maps the six parameters of CopyRasterCatalogItems onto a six-slot object array that IGPProcess
 * exposes through ParameterInfo. Property setters box values into their slots, and getters read
 * them back. Reference types come back with "as" or unchanged, and doubles come back by unboxing.
 * Construction resolves the toolbox directory from an optional config file beside the assembly,
 * and falls back to a bracketed token.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CopyRasterCatalogItems : IGPProcess
    {
        /// <summary>
        /// Indexes 0 to 5 follow the property order below, and that order is the order of the
        /// parameters.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CopyRasterCatalogItems()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1. The config keyword and the three grid values stay null.
        /// </summary>
        public CopyRasterCatalogItems(object in_raster_catalog, object out_raster_catalog)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_catalog = in_raster_catalog;
            this.out_raster_catalog = out_raster_catalog;
        }

        public object in_raster_catalog
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster_catalog
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string config_keyword
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// spatial_grid_1 to spatial_grid_3 use slots 3, 4 and 5. Each getter throws
        /// NullReferenceException while its slot is null.
        /// </summary>
        public double spatial_grid_1
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public double spatial_grid_2
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public double spatial_grid_3
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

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
            get { return "CopyRasterCatalogItems"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// The array is shared, so a caller holding it sees values set through properties
        /// afterwards.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                // A null resolver stops Load from following any external references in the file.
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                // A file that has no configuration/toolbox element leaves the default token in
                // place.
                if (toolbox != null)
                {
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
