/*
 * Wraps the viewshed tool as an IGPProcess with seven parameters held in one object array. The
 * array is returned unchanged by ParameterInfo, and each property reads and writes one slot of it.
 * Construction allocates the array and then takes the toolbox directory from an optional .config
 * file beside the executing assembly, keeping a fixed default when there is no entry.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Determines which cells in a raster are visible from one or more observer points.</para>
    /// </summary>
    public class Viewshed : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public Viewshed() 
        {
            // All seven slots start null, so z_factor and refractivity_coefficient, which unbox,
            // throw if read before being set.
            m_gpParameters = new object[7];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills only the three required slots 0 to 2.
        /// </summary>
        public Viewshed(object in_raster, object in_observer_features, object out_raster) 
        {
            m_gpParameters = new object[7];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.in_observer_features = in_observer_features;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Same slot layout as ObserverPoints, with slot 1 holding the observer features.
        /// </summary>
        private object[] m_gpParameters;
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_observer_features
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
            // The slot must contain a boxed double; a boxed int fails this unboxing cast.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string curvature_correction
        {
            // Read with 'as', so an unset or non-string value comes back as null.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public double refractivity_coefficient
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// This optional extra output is last, after every input.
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
            get { return "Viewshed"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of configuration/toolbox from the assembly's .config
        /// file, or the literal default when the file or the element is missing.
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
                // A null resolver means Load does not fetch external entities named in the config.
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
