/*
 * Wraps the observer-points visibility tool as an IGPProcess. Seven parameters live in one object
 * array that ParameterInfo exposes directly, and each property is fixed to a single slot index.
 * Construction allocates the array and then resolves the toolbox directory from an optional config
 * file next to the assembly, keeping a fixed default string if no config entry is found.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Identifies which locations are visible from one or more observation points, illustrating the visible and nonvisible areas. The output identifies the number of locations from which each cell in the analysis area is visible. This tool is useful when the user needs information about the observation points that are visible from multiple locations.</para>
    ///         
    /// </summary>
    public class ObserverPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ObserverPoints() 
        {
            // All seven slots start null, and the z_factor and refractivity_coefficient getters
            // unbox, so they throw if read before being set.
            m_gpParameters = new object[7];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the three required slots 0 to 2; the optional settings and the extra output stay
        /// null.
        /// </summary>
        public ObserverPoints(object in_raster, object in_observer_point_features, object out_raster) 
        {
            m_gpParameters = new object[7];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.in_observer_point_features = in_observer_point_features;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// The slot layout matches Viewshed, with slot 1 holding the observer point features.
        /// </summary>
        private object[] m_gpParameters;
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_observer_point_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public double z_factor
        {
            // The slot must hold a boxed double. For example, an int 1 stored through
            // ParameterInfo makes this cast throw, while 1.0 works.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string curvature_correction
        {
            // Read with 'as', so a missing value reads back as null.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public double refractivity_coefficient
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// This optional output comes last, after every input setting.
        /// </summary>
        public object out_agl_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get { return "ObserverPoints"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of the first configuration/toolbox element in the
        /// assembly's .config file, or the fixed default when the file or the element is absent.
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
                // No resolver is set, so Load does not fetch external entities or DTDs.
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
