using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps GeneratePointCloud. Slots 0 to 3 are set by the four-argument constructor. Slots 4 to
    /// 10 are doubles that stay null until assigned.
    /// </summary>
    public class GeneratePointCloud : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public GeneratePointCloud()
        {
            // Eleven slots match property indexes 0 to 10. Keep this equal in both constructors.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_mosaic_dataset">in_mosaic_dataset</param>
        /// <param name="matching_method">matching_method</param>
        /// <param name="out_folder">out_folder</param>
        /// <param name="out_base_name">out_base_name</param>
        public GeneratePointCloud(object in_mosaic_dataset, 
            string matching_method, 
            object out_folder, 
            string out_base_name)
        {
            // The array must be allocated before the setters below run.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.matching_method = matching_method;
            this.out_folder = out_folder;
            this.out_base_name = out_base_name;
        }

        /// <summary>
        /// in_mosaic_dataset
        /// </summary>
        public object in_mosaic_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// matching_method
        /// </summary>
        public string matching_method
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// out_folder
        /// </summary>
        public object out_folder
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// out_base_name
        /// </summary>
        public string out_base_name
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// object_size
        /// </summary>
        public double object_size
        {
            // This getter, like each double getter here, throws NullReferenceException while the
            // slot is still null. Setting the property first avoids that.
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// ground_spacing
        /// </summary>
        public double ground_spacing
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// minimum_pairs
        /// </summary>
        public double minimum_pairs
        {
            // minimum_pairs is stored as a double. Assigning an int through ParameterInfo makes
            // this getter throw InvalidCastException.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// minimum_area
        /// </summary>
        public double minimum_area
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// minimum_adjustment_quality
        /// </summary>
        public double minimum_adjustment_quality
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// maximum_diff_gsd
        /// </summary>
        public double maximum_diff_gsd
        {
            get { return (double)m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// maximum_diff_OP
        /// </summary>
        public double maximum_diff_OP
        {
            get { return (double)m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }


        /// <summary>
        /// Gets or sets the toolbox directory.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the Toolbox name
        /// </summary>
        public string ToolboxName
        {
            get { return @"Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName
        {
            get { return @"GeneratePointCloud"; }
        }

        /// <summary>
        /// Gets the alias as a string.
        /// </summary>
        public string Alias
        {
            get { return @"management"; }
        }

        /// <summary>
        /// Retrieves the parameter info object from the class so that the values are accessible via their names.
        /// </summary>
        public object[] ParameterInfo
        {
            // Callers receive the backing array, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // The placeholder is returned when no config override applies.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // The config file is loaded without resolving any external resources it names.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute causes a NullReferenceException here.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
