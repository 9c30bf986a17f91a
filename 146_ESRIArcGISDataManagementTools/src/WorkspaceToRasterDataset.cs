/*
 * Holds the twelve parameters of WorkspaceToRasterDataset as positional entries in one object
 * array behind IGPProcess. Each property reads or writes one fixed index, and ParameterInfo
 * exposes the same array. The slot index therefore fixes where each value sits in the parameter
 * list. The constructors size the array and read the toolbox directory from an optional config
 * file beside the assembly. The two-argument form also fills the first two slots.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class WorkspaceToRasterDataset : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public WorkspaceToRasterDataset()
        {
            // Twelve slots, indexes 0 to 11, each null until its property is set.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1 only. The double-typed slots 5, 6 and 8 remain null, so their getters
        /// throw until they are set.
        /// </summary>
        public WorkspaceToRasterDataset(object in_workspace, object in_raster_dataset)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;
            this.in_raster_dataset = in_raster_dataset;
        }

        public object in_workspace
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_raster_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string include_subdirectories
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string mosaic_type
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string colormap
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Unboxing reads slot 5. Like nodata_value and mosaicking_tolerance, it throws
        /// NullReferenceException when read unset.
        /// </summary>
        public double background_value
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double nodata_value
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string onebit_to_eightbit
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public double mosaicking_tolerance
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Stored at index 9, between mosaicking_tolerance at 8 and colormap_to_RGB at 10.
        /// </summary>
        public string MatchingMethod
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string colormap_to_RGB
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Index 11 is the final slot of the twelve-element array.
        /// </summary>
        public object out_raster_dataset
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// A value assigned here replaces the directory that was resolved at construction.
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
            get { return "WorkspaceToRasterDataset"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// Returns the array by reference, so it reflects property sets made at any time.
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
                // Without a resolver, the document loads without following external references in
                // the file.
                config.XmlResolver = null;
                config.Load(configPath);
                XmlNode toolbox = config.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                {
                    // If the first toolbox element has no directory attribute, this throws
                    // NullReferenceException out of the constructor.
                    directory = toolbox.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
