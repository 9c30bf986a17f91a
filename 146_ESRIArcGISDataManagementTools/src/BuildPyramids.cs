/*
 * Holds the parameters for one run of the BuildPyramids tool behind the IGPProcess members. Each
 * typed property reads or writes one fixed slot of a single eight-element object array.
 * ParameterInfo hands out that same array, so a property's slot index is its position in the
 * parameter list. Both constructors size the array and resolve the toolbox directory before any
 * property is set, so the directory is known even when no parameters are given.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class BuildPyramids : IGPProcess
    {
        /// <summary>
        /// Slot i holds the i-th tool parameter. Slots nobody has set stay null.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Starts as whatever ResolveDirectory found, and the ToolboxDirectory setter can replace
        /// it later.
        /// </summary>
        private string m_ToolboxDirectory;

        public BuildPyramids()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Does the same work as the parameterless constructor, then fills slot 0. Slots 1 to 7
        /// stay null until their properties are set.
        /// </summary>
        public BuildPyramids(object in_raster_dataset)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_dataset = in_raster_dataset;
        }

        public object in_raster_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// The getter unboxes, so reading it while slot 1 is still null throws
        /// NullReferenceException. Set it before reading it.
        /// </summary>
        public int pyramid_level
        {
            get { return (int)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The string getters use "as", so they return null for an unset slot instead of throwing.
        /// </summary>
        public string SKIP_FIRST
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string resample_technique
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string compression_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public int compression_quality
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string skip_existing
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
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
            get { return "BuildPyramids"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so properties set after this call still show up in
        /// it.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // An assembly loaded from Tools.dll, for example, is looked up as Tools.dll.config.
            string configPath = Assembly.GetExecutingAssembly().Location + ".config";
            if (File.Exists(configPath))
            {
                XmlDocument config = new XmlDocument();
                // With no resolver, Load does not fetch DTDs or external entities that the config
                // file refers to.
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    // If the element has no directory attribute, the indexer yields null and
                    // reading Value throws NullReferenceException.
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
