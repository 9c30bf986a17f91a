using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps BuildStereoModel. Five of its eight slots are doubles whose getters throw until they
    /// are assigned.
    /// </summary>
    public class BuildStereoModel : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public BuildStereoModel()
        {
            // The slot count, 8, must stay equal to the highest property index plus one.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_mosaic_dataset">in_mosaic_dataset</param>
        public BuildStereoModel(object in_mosaic_dataset)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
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
        /// minimum_angle
        /// </summary>
        public double minimum_angle
        {
            // The unboxing cast throws on a null slot, and on a boxed value that is not a double,
            // such as an int.
            get { return (double)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// maximum_angle
        /// </summary>
        public double maximum_angle
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// minimum_overlap
        /// </summary>
        public double minimum_overlap
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// maximum_diff_OP
        /// </summary>
        public double maximum_diff_OP
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// maximum_diff_GSD
        /// </summary>
        public double maximum_diff_GSD
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// group_by
        /// </summary>
        public object group_by
        {
            // group_by is left as object, so any value is passed through to the tool without a
            // type check.
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// out_mosaic_dataset
        /// </summary>
        public object out_mosaic_dataset
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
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
            get { return @"BuildStereoModel"; }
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
            // The array is shared with the properties, not copied.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This default is returned when the config file or its toolbox element is absent.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // DTDs and external entities are not fetched for this load.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // If the element exists but has no directory attribute, this throws instead of
                // keeping the default.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
