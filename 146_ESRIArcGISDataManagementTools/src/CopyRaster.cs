/*
 * Packages the twelve parameters of the CopyRaster tool as IGPProcess data. Each property reads or
 * writes one index of a twelve-slot object array, and ParameterInfo returns that same array, so
 * the index order fixes the parameter order. The toolbox directory is resolved once per instance,
 * when the instance is built, by reading an optional config file next to the assembly. The
 * constant properties supply the toolbox file name, tool name and alias.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CopyRaster : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CopyRaster()
        {
            // Slots 0 to 11 start null, and each is filled only when its property is set.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slot 0 from in_raster and slot 1 from out_rasterdataset. The other ten slots stay
        /// null.
        /// </summary>
        public CopyRaster(object in_raster, object out_rasterdataset)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_rasterdataset = out_rasterdataset;
        }

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_rasterdataset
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
        /// A double getter unboxes, so reading it before slot 3 is set throws
        /// NullReferenceException.
        /// </summary>
        public double background_value
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// This value is kept as a string here, so an unset slot reads back as null rather than
        /// throwing.
        /// </summary>
        public string nodata_value
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string onebit_to_eightbit
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string colormap_to_RGB
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public string pixel_type
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string scale_pixel_value
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string RGB_to_Colormap
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string format
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public string transform
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Assigning this replaces the value that ResolveDirectory produced in the constructor.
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
            get { return "CopyRaster"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the backing array itself, not a snapshot.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // This token is returned unchanged when no config file or toolbox element is found.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                // A config file that exists but is not well-formed XML makes Load throw, and the
                // exception leaves the constructor.
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    // An element with no directory attribute makes this line throw
                    // NullReferenceException, because the indexer returns null.
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
