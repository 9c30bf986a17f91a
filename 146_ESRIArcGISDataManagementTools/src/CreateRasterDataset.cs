/*
 * Holds the twelve parameters of CreateRasterDataset in a positional object array for the
 * IGPProcess interface. Each property reads or writes one index, and ParameterInfo returns the
 * array itself. The four-argument constructor fills the two path slots, the pixel type and the
 * band count. The remaining slots wait for their properties to be set. The toolbox directory is
 * resolved from an optional config file next to the assembly when the instance is built.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CreateRasterDataset : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateRasterDataset()
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0, 1, 3 and 5. Slot 2, which is cellsize and sits between them, is not set
        /// here and stays null.
        /// </summary>
        public CreateRasterDataset(object out_path, string out_name, string pixel_type, int number_of_bands)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_path = out_path;
            this.out_name = out_name;
            this.pixel_type = pixel_type;
            this.number_of_bands = number_of_bands;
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
        /// Unboxing throws NullReferenceException until slot 2 has been set, even after the
        /// four-argument constructor has run.
        /// </summary>
        public double cellsize
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string pixel_type
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object raster_spatial_reference
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// After the four-argument constructor, slot 5 holds a boxed int, so this getter can be
        /// read without setting it first.
        /// </summary>
        public int number_of_bands
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string config_keyword
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Slots 7 to 10 are typed as object, so any value is stored as given and read back
        /// unchanged.
        /// </summary>
        public object pyramids
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object tile_size
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object compression
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public object pyramid_origin
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object out_raster_dataset
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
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
            get { return "CreateRasterDataset"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the same array the properties use, so later sets are visible to anyone holding
        /// it.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            // A missing config file skips the XML step entirely and keeps the default token.
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    // If the directory attribute is absent, this line throws
                    // NullReferenceException from inside the constructor.
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
