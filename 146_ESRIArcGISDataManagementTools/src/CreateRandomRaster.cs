/*
 * Gathers the six parameters of CreateRandomRaster into one object array for the IGPProcess
 * interface. Each property is bound to a fixed index, and ParameterInfo exposes the array, so
 * setting a property changes what the interface returns. The toolbox directory comes from a
 * toolbox element in an optional config file next to the assembly, which is read during
 * construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CreateRandomRaster : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateRandomRaster()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slot 0 with out_path and slot 1 with out_name, and leaves slots 2 to 5 null.
        /// </summary>
        public CreateRandomRaster(object out_path, string out_name)
        {
            m_gpParameters = new object[6];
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

        public string distribution
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Stored as object, so any extent value passes through without conversion.
        /// </summary>
        public object raster_extent
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Unboxing to double throws NullReferenceException if slot 4 was never set.
        /// </summary>
        public double cellsize
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object out_raster_dataset
        {
            get { return m_gpParameters[5]; }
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
            get { return "CreateRandomRaster"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the live array. Because slot order is parameter order, a caller that reads it by
        /// index relies on the indexes used above.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The assembly's path plus ".config", for example Tools.dll becomes Tools.dll.config.
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    // Reading Value throws NullReferenceException if the element lacks a directory
                    // attribute.
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
