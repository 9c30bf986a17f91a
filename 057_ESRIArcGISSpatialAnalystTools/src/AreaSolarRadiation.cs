/*
 * Wraps the area solar radiation tool of the Spatial Analyst toolbox as an IGPProcess. Each typed
 * property reads or writes one fixed slot of a 19-element object array, and ParameterInfo returns
 * that same array, so a value set through a property appears there at its slot index. Construction
 * allocates the array first and then resolves the toolbox directory from an optional .config file
 * next to the executing assembly. ToolboxName, ToolName and Alias are constants that name the
 * tool.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Derives the total insolation (energy) received on a location's surface during a given period of time by calculating the incoming direct and diffuse solar radiation.</para>
    /// </summary>
    public class AreaSolarRadiation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public AreaSolarRadiation() 
        {
            // All 19 slots start null, and value-typed getters such as latitude or sky_size unbox,
            // so reading one of them before it is set throws.
            m_gpParameters = new object[19];

            // The config lookup runs on every construction, so each instance rereads the file; the
            // ToolboxDirectory setter can replace the result later.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled here; the other seventeen stay null until their properties
        /// are set.
        /// </summary>
        public AreaSolarRadiation(object in_surface_raster, object out_global_radiation_raster) 
        {
            m_gpParameters = new object[19];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_surface_raster = in_surface_raster;
            this.out_global_radiation_raster = out_global_radiation_raster;
        }

        /// <summary>
        /// Shared backing store for every parameter. A property's index is the position of its
        /// value in ParameterInfo, so slots must not be renumbered or shared.
        /// </summary>
        private object[] m_gpParameters;

        public object in_surface_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_global_radiation_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The getter unboxes to double, so the slot must hold a boxed double. For example, storing
        /// the int 40 through ParameterInfo instead of 40.0 makes the cast throw.
        /// </summary>
        public double latitude
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public int sky_size
        {
            get { return (int)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object time_configuration
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public int day_interval
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public double hour_interval
        {
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// String slots are read with 'as', so an unset or non-string value comes back as null
        /// instead of throwing.
        /// </summary>
        public string each_interval
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public double z_factor
        {
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string slope_aspect_input_type
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public int calculation_directions
        {
            get { return (int)m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public int zenith_divisions
        {
            get { return (int)m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public int azimuth_divisions
        {
            get { return (int)m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string diffuse_model_type
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public double diffuse_proportion
        {
            get { return (double)m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        public double transmittivity
        {
            get { return (double)m_gpParameters[15]; }
            set { m_gpParameters[15] = value; }
        }

        /// <summary>
        /// Slots 16 to 18 hold the optional extra output rasters, which come after all the inputs.
        /// </summary>
        public object out_direct_radiation_raster
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        public object out_diffuse_radiation_raster
        {
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value; }
        }

        public object out_direct_duration_raster
        {
            get { return m_gpParameters[18]; }
            set { m_gpParameters[18] = value; }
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
            get { return "AreaSolarRadiation"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writing an element here changes what the matching
        /// property returns.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of the configuration/toolbox element in the assembly's
        /// config file. If the file or the element is missing, it returns the literal
        /// "[SYSTEMTOOLBOXLOCATION]".
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The config name is the assembly path with ".config" appended, so Tools.dll becomes
            // Tools.dll.config.
            string assemblyConfig = assemblyLocation + ".config";

            System.IO.FileInfo fi = new System.IO.FileInfo(assemblyConfig);


            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities that the
                // config refers to.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);

                // The XPath is evaluated from the document node, so it matches only a root element
                // named configuration with a toolbox child, and only the first such child is used.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    toolboxDirectory = node.Attributes["directory"].Value;
            }

            return toolboxDirectory;
        }

    }
}
