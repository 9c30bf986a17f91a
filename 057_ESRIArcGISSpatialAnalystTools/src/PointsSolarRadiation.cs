/*
 * Holds all twenty-one parameter values for one points solar radiation run in a positional object
 * array. It also exposes the fixed toolbox name, tool name and alias, and a toolbox directory
 * resolved at construction. Properties come in three kinds. Object ones pass values through
 * unchanged. String ones use an as-cast and give null when unset. Double and int ones unbox and
 * throw when their slot is null or holds a different boxed type. Outputs sit in slots 2 and 18 to
 * 20, and ParameterInfo returns the array itself.
 */
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Reflection;
using System.Xml;
using System.IO;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class PointsSolarRadiation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Twenty-one slots, each null until its property or ParameterInfo assigns it.
        /// </summary>
        Object[] m_gpParameters;
        String m_ToolboxDirectory;

        #region Constructors

        public PointsSolarRadiation()
        {
            m_gpParameters = new Object[21];
            // Runs on each construction, rereading the config file every time.
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0, 1 and 2. The other eighteen stay null.
        /// </summary>
        public PointsSolarRadiation(Object in_surface_raster, Object in_points_feature_or_table, Object out_global_radiation_features)
        {
            // Allocated before the assignments below, since their setters write into it.
            m_gpParameters = new Object[21];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_surface_raster = in_surface_raster;
            this.in_points_feature_or_table = in_points_feature_or_table;
            this.out_global_radiation_features = out_global_radiation_features;
        }

        #endregion Constructors

        #region Properties

        public Object in_surface_raster { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public Object in_points_feature_or_table { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public Object out_global_radiation_features { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Unboxing a null slot throws NullReferenceException. Reading it before assigning it
        /// fails, and the same holds for slots 4, 8, 10, 16 and 17.
        /// </summary>
        public double height_offset { get { return (double)m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        public double latitude { get { return (double)m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        /// <summary>
        /// Unboxes as int only. A boxed double stored in slot 5 through ParameterInfo would throw
        /// InvalidCastException. Slots 7, 12, 13 and 14 behave the same way.
        /// </summary>
        public int sky_size { get { return (int)m_gpParameters[5]; } set { m_gpParameters[5] = value; } }
        public Object time_configuration { get { return m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public int day_interval { get { return (int)m_gpParameters[7]; } set { m_gpParameters[7] = value; } }
        public double hour_interval { get { return (double)m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        /// <summary>
        /// Gives null rather than an exception when unset or not a string. Slots 11 and 15 behave
        /// the same way.
        /// </summary>
        public string each_interval { get { return m_gpParameters[9] as string; } set { m_gpParameters[9] = value; } }
        public double z_factor { get { return (double)m_gpParameters[10]; } set { m_gpParameters[10] = value; } }
        public string slope_aspect_input_type { get { return m_gpParameters[11] as string; } set { m_gpParameters[11] = value; } }
        public int calculation_directions { get { return (int)m_gpParameters[12]; } set { m_gpParameters[12] = value; } }
        public int zenith_divisions { get { return (int)m_gpParameters[13]; } set { m_gpParameters[13] = value; } }
        public int azimuth_divisions { get { return (int)m_gpParameters[14]; } set { m_gpParameters[14] = value; } }
        public string diffuse_model_type { get { return m_gpParameters[15] as string; } set { m_gpParameters[15] = value; } }
        public double diffuse_proportion { get { return (double)m_gpParameters[16]; } set { m_gpParameters[16] = value; } }
        public double transmittivity { get { return (double)m_gpParameters[17]; } set { m_gpParameters[17] = value; } }
        /// <summary>
        /// This optional output and the two after it default to null when the three-argument
        /// constructor is used.
        /// </summary>
        public Object out_direct_radiation_features { get { return m_gpParameters[18]; } set { m_gpParameters[18] = value; } }
        public Object out_diffuse_radiation_features { get { return m_gpParameters[19]; } set { m_gpParameters[19] = value; } }
        public Object out_direct_duration_features { get { return m_gpParameters[20]; } set { m_gpParameters[20] = value; } }

        /// <summary>
        /// Gets or sets the directory of the toolbox.
        /// </summary>
        public String ToolboxDirectory { get { return m_ToolboxDirectory; } set { m_ToolboxDirectory = value; } }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the name of the toolbox the tool is in.
        /// </summary>
        public String ToolboxName { get { return "Spatial Analyst Tools.tbx"; } }

        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        public String ToolName { get { return "PointsSolarRadiation"; } }

        /// <summary>
        /// Gets the tool's alias.
        /// </summary>
        public String Alias { get { return "sa"; } }

        /// <summary>
        /// Retrieve the array of parameter values.
        /// </summary>
        public Object[] ParameterInfo
        {
            // Callers receive the live array, so writing into it changes what the properties
            // return.
            get { return m_gpParameters; }
        }

        private String ResolveDirectory()
        {
            String toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config in the same folder.
            var config = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(config);
            if (fi.Exists)
            {
                var xmlDoc = new XmlDocument();
                // With the resolver cleared, Load does not follow external references in the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(config);
                // Only the first toolbox element under a root configuration element is read.
                var xmlElm = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (xmlElm != null)
                {
                    // NullReferenceException if the element has no directory attribute.
                    toolboxDirectory = xmlElm.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        #endregion Methods
    }

}
