using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps ComputeTiePoints. It has eight slots, and out_control_points is at index 1 here, not
    /// index 2 as in ComputeControlPoints.
    /// </summary>
    public class ComputeTiePoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public ComputeTiePoints()
        {
            // Eight slots cover indexes 0 to 7. Changing the parameter list means changing this
            // size in both constructors.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_mosaic_dataset">in_mosaic_dataset</param>
        /// <param name="out_control_points">out_control_points</param>
        public ComputeTiePoints(object in_mosaic_dataset, 
            object out_control_points)
        {
            // The array must exist before the two setters below write to slots 0 and 1.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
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
        /// out_control_points
        /// </summary>
        public object out_control_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// similarity
        /// </summary>
        public string similarity
        {
            // The "as" cast yields null both for an unset slot and for a non-string value.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// in_mask_dataset
        /// </summary>
        public object in_mask_dataset
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// out_image_features
        /// </summary>
        public object out_image_features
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
        /// location_accuracy
        /// </summary>
        public string location_accuracy
        {
            get { return m_gpParameters[7] as string; }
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
            get { return @"ComputeTiePoints"; }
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
            // This returns the live parameter array, not a snapshot.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // The placeholder directory is used when no config override is found.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // External references in the config file are not resolved while loading.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute makes this line throw.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
