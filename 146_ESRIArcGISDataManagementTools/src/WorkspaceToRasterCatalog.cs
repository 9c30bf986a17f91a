/*
 * Stores the five parameters of WorkspaceToRasterCatalog in an object array that the IGPProcess
 * members expose. Properties map to fixed indexes, and ParameterInfo returns the array itself, so
 * values set through properties appear there in index order. Construction resolves the toolbox
 * directory from an optional config file beside the assembly.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class WorkspaceToRasterCatalog : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public WorkspaceToRasterCatalog()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slot 0 to in_workspace and slot 1 to in_raster_catalog. Slots 2 to 4 stay null.
        /// </summary>
        public WorkspaceToRasterCatalog(object in_workspace, object in_raster_catalog)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;
            this.in_raster_catalog = in_raster_catalog;
        }

        public object in_workspace
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_raster_catalog
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Strings are read with "as", so an unset include_subdirectories or project reads back as
        /// null.
        /// </summary>
        public string include_subdirectories
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string project
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Index 4 is the last of the five slots, and no constructor sets it.
        /// </summary>
        public object out_raster_catalog
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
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
            get { return "WorkspaceToRasterCatalog"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// The backing array is shared, not copied.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Kept when no config file exists or when it has no toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    // A toolbox element without a directory attribute makes this line throw
                    // NullReferenceException.
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
