/*
 * Holds the two parameters of DeleteRasterCatalogItems in a two-slot object array that is exposed
 * through IGPProcess. The constructors size the array and resolve the toolbox directory from an
 * optional config file beside the assembly. The one-argument form also fills slot 0.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class DeleteRasterCatalogItems : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public DeleteRasterCatalogItems()
        {
            // Slot 0 holds in_raster_catalog and slot 1 holds out_raster_catalog.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slot 0 is set, and slot 1 stays null.
        /// </summary>
        public DeleteRasterCatalogItems(object in_raster_catalog)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_catalog = in_raster_catalog;
        }

        public object in_raster_catalog
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Never set by a constructor, so it reads as null until it is assigned.
        /// </summary>
        public object out_raster_catalog
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "DeleteRasterCatalogItems"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the live two-slot array rather than a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            // Any existing file is parsed. A missing file leaves the bracketed default token.
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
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
