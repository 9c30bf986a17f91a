using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps ComputeControlPoints. The three constructor arguments fill slots 0 to 2. Slots 3 to 8
    /// are optional and stay null unless set.
    /// </summary>
    public class ComputeControlPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public ComputeControlPoints()
        {
            // Nine slots cover property indexes 0 to 8. The second constructor must allocate the
            // same size.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_mosaic_dataset">in_mosaic_dataset</param>
        /// <param name="in_reference_images">in_reference_images</param>
        /// <param name="out_control_points">out_control_points</param>
        public ComputeControlPoints(object in_mosaic_dataset, 
            object in_reference_images, 
            object out_control_points)
        {
            // This allocation has to come before the property setters below, because they index
            // straight into the array.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.in_reference_images = in_reference_images;
            this.out_control_points = out_control_points;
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
        /// in_reference_images
        /// </summary>
        public object in_reference_images
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// out_control_points
        /// </summary>
        public object out_control_points
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// similarity
        /// </summary>
        public string similarity
        {
            // similarity, density, distribution and location_accuracy return null when their slot
            // is empty or holds a non-string value.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// out_image_feature_points
        /// </summary>
        public object out_image_feature_points
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// density
        /// </summary>
        public string density
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// distribution
        /// </summary>
        public string distribution
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// area_of_interest
        /// </summary>
        public object area_of_interest
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// location_accuracy
        /// </summary>
        public string location_accuracy
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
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
            get { return @"ComputeControlPoints"; }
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
            // This exposes the backing array itself, so writes through it are visible to the
            // properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This default stays in place unless a sibling config file supplies
            // configuration/toolbox.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // External entity and DTD resolution is switched off for this load.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // The attribute indexer returns null for a missing directory attribute, so .Value
                // throws.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
