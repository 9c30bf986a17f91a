using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps InterpolateFromPointCloud. The five-argument constructor fills slots 0 to 4.
    /// surface_type and fill_dem, in slots 5 and 6, are optional.
    /// </summary>
    public class InterpolateFromPointCloud : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public InterpolateFromPointCloud()
        {
            // Seven slots cover indexes 0 to 6 and must match across both constructors.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_container">in_container</param>
        /// <param name="out_raster">out_raster</param>
        /// <param name="cell_size">cell_size</param>
        /// <param name="interpolation_method">interpolation_method</param>
        /// <param name="smooth_method">smooth_method</param>
        public InterpolateFromPointCloud(object in_container, 
            object out_raster, 
            double cell_size, 
            string interpolation_method, 
            string smooth_method)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_container = in_container;
            this.out_raster = out_raster;
            // cell_size is a double, so it is stored boxed. Its getter unboxes it back and throws
            // if the slot is later replaced with another type.
            this.cell_size = cell_size;
            this.interpolation_method = interpolation_method;
            this.smooth_method = smooth_method;
        }

        /// <summary>
        /// in_container
        /// </summary>
        public object in_container
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// cell_size
        /// </summary>
        public double cell_size
        {
            // This throws if read through the parameterless constructor before cell_size is set.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// interpolation_method
        /// </summary>
        public string interpolation_method
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// smooth_method
        /// </summary>
        public string smooth_method
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// surface_type
        /// </summary>
        public string surface_type
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// fill_dem
        /// </summary>
        public object fill_dem
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return @"InterpolateFromPointCloud"; }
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
            // This returns the same array the properties read and write.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This default holds unless the config file names a toolbox directory.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // No external entities are resolved while reading the config file.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // An element without a directory attribute makes this throw rather than fall back.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
