/*
 * Wraps the twenty parameters of the Viewshed2 geoprocessing tool for IGPProcess callers. Each
 * property reads or writes one fixed slot, 0 to 19, of a single object array. ParameterInfo
 * returns that array directly, so a property's index is its parameter position. Construction
 * allocates the array and sets the toolbox directory from an optional .config file beside the
 * assembly. The three-argument constructor fills the input raster, the observer features and the
 * output raster, and leaves the remaining seventeen slots null.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class Viewshed2 : IGPProcess
    {
        /// <summary>
        /// Holds values of mixed kinds: most slots are plain objects, some are strings, and one is
        /// a boxed double.
        /// </summary>
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        public Viewshed2()
        {
            // Twenty slots, indices 0 to 19; the last is used by analysis_method.
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Viewshed2(
            object in_raster,
            object in_observer_features,
            object out_raster)
        {
            m_gpParameters = new object[20];
            // Called after the array exists and before the assignments; it touches only
            // m_ToolboxDirectory.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.in_observer_features = in_observer_features;
            // Slots 3 to 19 remain null. The object and string getters return null for them, but
            // refractivity_coefficient throws until it is set.
            this.out_raster = out_raster;
        }

        /// <summary>
        /// 视域2(Viewshed2):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):in_observer_features
        /// </summary>
        public object in_observer_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):out_agl_raster
        /// </summary>
        public object out_agl_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):analysis_type
        /// </summary>
        public string analysis_type
        {
            // as string returns null when the slot is unset or holds a non-string value, so a null
            // result does not tell these two cases apart.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):vertical_error
        /// </summary>
        public object vertical_error
        {
            // Typed as object, so any value, such as a number or a field name string, can be
            // stored and is returned unchanged.
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):out_observer_region_relationship_table
        /// </summary>
        public object out_observer_region_relationship_table
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):refractivity_coefficient
        /// </summary>
        public double refractivity_coefficient
        {
            // The only numeric getter here, and it unboxes slot 7. A null slot throws
            // NullReferenceException, and a boxed int such as 1 stored through ParameterInfo
            // throws InvalidCastException; store 1.0 instead.
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):surface_offset
        /// </summary>
        public object surface_offset
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):observer_elevation
        /// </summary>
        public object observer_elevation
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):observer_offset
        /// </summary>
        public object observer_offset
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):inner_radius
        /// </summary>
        public object inner_radius
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):inner_radius_is_3d
        /// </summary>
        public string inner_radius_is_3d
        {
            // String-typed like analysis_type; a non-string value written to slot 12 through
            // ParameterInfo reads back as null.
            get { return m_gpParameters[12] as string; }
            set { m_gpParameters[12] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):outer_radius
        /// </summary>
        public object outer_radius
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):outer_radius_is_3d
        /// </summary>
        public string outer_radius_is_3d
        {
            // Paired with outer_radius in slot 13, just as inner_radius_is_3d follows
            // inner_radius.
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):horizontal_start_angle
        /// </summary>
        public object horizontal_start_angle
        {
            get { return m_gpParameters[15]; }
            set { m_gpParameters[15] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):horizontal_end_angle
        /// </summary>
        public object horizontal_end_angle
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):vertical_upper_angle
        /// </summary>
        public object vertical_upper_angle
        {
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):vertical_lower_angle
        /// </summary>
        public object vertical_lower_angle
        {
            get { return m_gpParameters[18]; }
            set { m_gpParameters[18] = value; }
        }
        
        /// <summary>
        /// 视域2(Viewshed2):analysis_method
        /// </summary>
        public string analysis_method
        {
            // Highest index; adding a parameter after it also requires raising the array length in
            // both constructors.
            get { return m_gpParameters[19] as string; }
            set { m_gpParameters[19] = value; }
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
            get { return "Viewshed2"; }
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
            // Returns the field itself, so writes through it and through the properties share one
            // state.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned as is when there is no config file, or no configuration/toolbox element in
            // it.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external documents the file may reference.
                configDocument.XmlResolver = null;
                // Parse errors propagate out of Load and through the constructor that called
                // ResolveDirectory.
                configDocument.Load(configFileFullName);
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // The element found is expected to have a directory attribute; its text
                   // replaces the default.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
