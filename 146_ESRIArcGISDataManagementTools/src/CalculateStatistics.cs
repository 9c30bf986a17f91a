/*
 * Carries the seven parameters of the CalculateStatistics tool for the IGPProcess interface. Each
 * property is a typed view over one index of a shared object array, and ParameterInfo exposes that
 * array directly. At construction the toolbox directory is taken from a toolbox element in an
 * optional config file beside the executing assembly, and a fixed bracketed token is used when
 * there is none.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CalculateStatistics : IGPProcess
    {
        /// <summary>
        /// Seven slots, indexed 0 to 6 in the order the properties below use.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CalculateStatistics()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slot 0 is filled here. The skip factors and the rest remain null.
        /// </summary>
        public CalculateStatistics(object in_raster_dataset)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_dataset = in_raster_dataset;
        }

        public object in_raster_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Unboxing to int throws NullReferenceException while slot 1 is unset. The same holds for
        /// y_skip_factor in slot 2.
        /// </summary>
        public int x_skip_factor
        {
            get { return (int)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public int y_skip_factor
        {
            get { return (int)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Typed as object, so any value is stored and returned unchanged, including null.
        /// </summary>
        public object ignore_values
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string skip_existing
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public object area_of_interest
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return "CalculateStatistics"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Callers get the same array the properties write to, so changes made through either side
        /// are visible to the other.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly's own path with ".config" appended.
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                // Clearing the resolver keeps Load from resolving external references in the file.
                config.XmlResolver = null;
                config.Load(configPath);
                // The path starts at the document, so it matches only a root element named
                // configuration that has a toolbox child. The first such child wins.
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            // Without a file or a matching element, this is still the bracketed default token.
            return directory;
        }
    }
}
