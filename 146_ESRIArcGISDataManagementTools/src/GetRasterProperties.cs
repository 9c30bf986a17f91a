/*
 * Packs the four parameters of GetRasterProperties into a fixed object array behind IGPProcess.
 * Each property reads or writes one index of that array. ParameterInfo returns the array, so the
 * indexes define the parameter order. The toolbox directory comes from a toolbox element in an
 * optional config file beside the assembly, or falls back to a bracketed token.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class GetRasterProperties : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GetRasterProperties()
        {
            // Four slots, indexes 0 to 3, all null until they are set.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GetRasterProperties(object in_raster)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
        }

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string property_type
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// band_index is kept as a string, and the getter returns null instead of throwing when
        /// slot 2 is unset.
        /// </summary>
        public string band_index
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Slot 3 is a plain object and is not set by either constructor.
        /// </summary>
        public object property
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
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
            get { return "GetRasterProperties"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Property sets made after this call still show up, because this is the backing array
        /// itself.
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
                config.XmlResolver = null;
                // Load throws if the file is not well-formed XML, and that exception leaves the
                // constructor.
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
