/*
 * Wraps the eighteen parameters of the Visibility geoprocessing tool for IGPProcess callers. Each
 * property maps to a fixed slot, 0 to 17, of one object array that ParameterInfo exposes directly,
 * so index order is parameter order. Most optional settings are typed as strings, while z_factor
 * and refractivity_coefficient are doubles. Construction allocates the array and reads an optional
 * toolbox directory from a .config file next to the assembly. The three-argument constructor fills
 * only slots 0 to 2.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class Visibility : IGPProcess
    {
        /// <summary>
        /// Eighteen slots. Indices 0 to 3 hold objects, slots 6 and 8 hold boxed doubles, and the
        /// rest hold strings.
        /// </summary>
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        public Visibility()
        {
            // A length of 18 fits the highest index, 17, used by vertical_lower_angle.
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Visibility(
            object in_raster,
            object in_observer_features,
            object out_raster)
        {
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.in_observer_features = in_observer_features;
            // Slots 3 to 17 stay null. The string getters then return null, while z_factor and
            // refractivity_coefficient throw until they are set.
            this.out_raster = out_raster;
        }

        /// <summary>
        /// 视线(Visibility):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):in_observer_features
        /// </summary>
        public object in_observer_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):out_agl_raster
        /// </summary>
        public object out_agl_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):analysis_type
        /// </summary>
        public string analysis_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):nonvisible_cell_value
        /// </summary>
        public string nonvisible_cell_value
        {
            // as string gives null for an unset slot or for a non-string value, such as an int
            // stored through ParameterInfo.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):z_factor
        /// </summary>
        public double z_factor
        {
            // Unboxes slot 6. Null throws NullReferenceException, and an int such as 1 placed
            // there through ParameterInfo throws InvalidCastException, where 1.0 would not.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):curvature_correction
        /// </summary>
        public string curvature_correction
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):refractivity_coefficient
        /// </summary>
        public double refractivity_coefficient
        {
            // Same unboxing rule as z_factor, applied to slot 8.
            get { return (double)m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):surface_offset
        /// </summary>
        public string surface_offset
        {
            // From here on every getter is string-typed, so a numeric value must be stored as text
            // or it reads back as null.
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):observer_elevation
        /// </summary>
        public string observer_elevation
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):observer_offset
        /// </summary>
        public string observer_offset
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):inner_radius
        /// </summary>
        public string inner_radius
        {
            // Radius and angle values are kept as strings here, unlike in Viewshed2, where the
            // matching properties are object-typed.
            get { return m_gpParameters[12] as string; }
            set { m_gpParameters[12] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):outer_radius
        /// </summary>
        public string outer_radius
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):horizontal_start_angle
        /// </summary>
        public string horizontal_start_angle
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):horizontal_end_angle
        /// </summary>
        public string horizontal_end_angle
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):vertical_upper_angle
        /// </summary>
        public string vertical_upper_angle
        {
            get { return m_gpParameters[16] as string; }
            set { m_gpParameters[16] = value; }
        }
        
        /// <summary>
        /// 视线(Visibility):vertical_lower_angle
        /// </summary>
        public string vertical_lower_angle
        {
            get { return m_gpParameters[17] as string; }
            // Last slot; a new parameter requires raising the array length in both constructors.
            set { m_gpParameters[17] = value; }
        }

        /// <summary>
        /// IGPProcess Member: ToolboxName - localized name of Toolbox which contains this tool
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// IGPProcess Member: Name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "Visibility"; }
        }

        /// <summary>
        /// IGPProcess Member: Alias Name of the Toolbox
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// IGPProcess Member: parameter information array
        /// </summary>
        public object[] ParameterInfo
        {
            // Hands out the live array, so external writes change what the properties return.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // Default used unless a config file with a configuration/toolbox element is found.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Built from the executing assembly's path; for example, Tools.dll gives
            // Tools.dll.config.
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // No resolver, so external resources named in the file are not loaded.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // The path is taken from the document root, and only the first matching element
                // counts.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // The attribute text is used unchanged and can still be replaced through
                   // ToolboxDirectory.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
