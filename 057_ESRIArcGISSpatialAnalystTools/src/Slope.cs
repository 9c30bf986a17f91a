/*
 * Wraps the slope tool as an IGPProcess. Six parameters are kept in one object array that
 * ParameterInfo returns as is, and each property reads and writes its own slot. The constructors
 * allocate the array before resolving the toolbox directory from an optional config file beside
 * the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Identifies the slope (steepness) at each cell of a raster.</para>
    /// </summary>
    public class Slope : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public Slope() 
        {
            // All six slots start null; only z_factor unboxes, so it is the only getter that
            // throws when unset.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the two required slots, leaving measurement, z_factor, method and z_unit null.
        /// </summary>
        public Slope(object in_raster, object out_raster) 
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Property indexes are positions in ParameterInfo, so the order input, output,
        /// measurement, z_factor, method, z_unit must be kept.
        /// </summary>
        private object[] m_gpParameters;
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string output_measurement
        {
            // Read with 'as', so an unset value gives null instead of throwing.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public double z_factor
        {
            // The slot must hold a boxed double; other numeric boxes fail this cast.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string method
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string z_unit
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        private string m_ToolboxDirectory;
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "Slope"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, so changes made through it affect the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Appends ".config" to the assembly path, so Tools.dll becomes Tools.dll.config. It takes
        /// the directory attribute of configuration/toolbox when present, and otherwise returns the
        /// literal default.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string assemblyConfig = assemblyLocation + ".config";

            System.IO.FileInfo fi = new System.IO.FileInfo(assemblyConfig);


            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not follow external references in the config file.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    toolboxDirectory = node.Attributes["directory"].Value;
            }

            return toolboxDirectory;
        }

    }
}
