/*
 * Seven classes each describe one geoprocessing tool from the same toolbox by implementing
 * IGPProcess, and do not run it themselves. Each class keeps the tool's arguments in a private
 * object array of fixed length, and each public parameter property reads or writes one fixed index
 * of it. The constructors size that array and fill the toolbox directory from an optional XML
 * config file next to the assembly. A caller constructs an instance, sets any further parameters,
 * and then passes the object on. The consumer reads the three name constants, the directory, and
 * the live array returned by ParameterInfo.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.LinearReferencingTools
{
    /// <summary>
    /// Describes the CalibrateRoutes tool with 14 positional slots. Slots 0–5 can be filled by the
    /// constructor, and slots 6–13 only through their properties.
    /// </summary>
    public class CalibrateRoutes : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Leaves all 14 slots null. Every argument must then be assigned through the properties
        /// before the instance is handed on.
        /// </summary>
        public CalibrateRoutes()
        {
            // The length must stay at least one past the highest index any accessor uses, which is
            // 13 for build_index. A shorter array would make that accessor throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[14];
            // Runs the config lookup on every construction, so each new instance touches the file
            // system. The result can still be replaced later through the ToolboxDirectory setter.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0–5 in the order the properties define. For example, new CalibrateRoutes(r,
        /// "RID", p, "PID", "M", o) sets slots 0–5 and leaves slots 6–13 null.
        /// </summary>
        public CalibrateRoutes(object in_route_features, 
                               object route_id_field, 
                               object in_point_features, 
                               object point_id_field, 
                               object measure_field, 
                               object out_feature_class)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
            
            // The assignments go through the property setters, so each value lands at that
            // property's index rather than at its position in the argument list.
            this.in_route_features = in_route_features;
            this.route_id_field = route_id_field;
            this.in_point_features = in_point_features;
            this.point_id_field = point_id_field;
            this.measure_field = measure_field;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>
        /// Each index here fixes the argument's position in ParameterInfo. Changing the number
        /// moves the value to a different slot, whatever the property is called.
        /// </summary>
        public object in_route_features
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object route_id_field
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object in_point_features
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public object point_id_field
        {
            get { return this.m_gpParameters[3]; }
            set { this.m_gpParameters[3] = value; }
        }
        public object measure_field
        {
            get { return this.m_gpParameters[4]; }
            set { this.m_gpParameters[4] = value; }
        }
        public object out_feature_class
        {
            get { return this.m_gpParameters[5]; }
            set { this.m_gpParameters[5] = value; }
        }
        /// <summary>
        /// The getter uses "as string", so it returns null when the slot is unset. It also returns
        /// null when a non-string was written into slot 6 through the ParameterInfo array, even
        /// though that value is still passed on.
        /// </summary>
        public string calibrate_method
        {
            get { return this.m_gpParameters[6] as string; }
            set { this.m_gpParameters[6] = value; }
        }
        /// <summary>
        /// Typed object, unlike the string options around it. Whatever value the caller assigns is
        /// stored in slot 7 unchanged.
        /// </summary>
        public object search_radius
        {
            get { return this.m_gpParameters[7]; }
            set { this.m_gpParameters[7] = value; }
        }
        public string interpolate_between
        {
            get { return this.m_gpParameters[8] as string; }
            set { this.m_gpParameters[8] = value; }
        }
        public string extrapolate_before
        {
            get { return this.m_gpParameters[9] as string; }
            set { this.m_gpParameters[9] = value; }
        }
        public string extrapolate_after
        {
            get { return this.m_gpParameters[10] as string; }
            set { this.m_gpParameters[10] = value; }
        }
        public string ignore_gaps
        {
            get { return this.m_gpParameters[11] as string; }
            set { this.m_gpParameters[11] = value; }
        }
        public string keep_all_routes
        {
            get { return this.m_gpParameters[12] as string; }
            set { this.m_gpParameters[12] = value; }
        }
        public string build_index
        {
            get { return this.m_gpParameters[13] as string; }
            set { this.m_gpParameters[13] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            // Returns the path chosen by ResolveDirectory at construction, unless a caller has
            // since overwritten it through the setter.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            // The same toolbox file name is returned by all seven classes. Only ToolName differs
            // between them.
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            // Matches the class name. It is returned as a constant, so renaming the class does not
            // change it.
            get { return "CalibrateRoutes"; }
        }

        public string Alias
        {
            // A constant shared by every tool in this toolbox.
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // Returns the field itself, not a copy. Writing an element of the returned array
            // changes what the matching property reads, and setting a property later changes the
            // array the caller already holds.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Starts from a fixed default string and replaces it only when a config file exists next
        /// to the executing assembly and contains a configuration/toolbox element. In every other
        /// case the default is returned unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // GetExecutingAssembly is the assembly that contains this class, so the config is
            // looked up beside this library rather than beside the host program.
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The ".config" suffix is appended to the full file name including its extension. For
            // example, a location ending in "Tools.dll" gives "Tools.dll.config".
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            // When the file is absent, nothing is loaded and the default is kept.
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, loading the document does not fetch external DTDs or entities
                // that the config file might reference.
                xmlDoc.XmlResolver = null;
                // A config file that is not well-formed XML makes Load throw XmlException. That
                // exception propagates out of the constructor, so no instance is created.
                xmlDoc.Load(configPath);
                // The path is evaluated from the document node, so it matches only a root element
                // named configuration with a direct toolbox child. If there are several matches,
                // only the first is used.
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // When the toolbox element exists but has no directory attribute, the indexer
                    // yields null and reading Value throws NullReferenceException inside the
                    // constructor.
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        /// <summary>
        /// Created in each constructor and never replaced, so the reference returned by
        /// ParameterInfo stays the same for the instance's lifetime.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set once from ResolveDirectory, then changeable only through the ToolboxDirectory
        /// setter.
        /// </summary>
        private string m_ToolboxDirectory;
    }
    /// <summary>
    /// Describes the CreateRoutes tool with 11 slots. The constructor fills slots 0–3, and the rest
    /// are set only through their properties.
    /// </summary>
    public class CreateRoutes : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public CreateRoutes()
        {
            // Highest index used is 10, by build_index, so 11 is the minimum length.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// measure_source is typed string here and in its property. Every other constructor
        /// argument is object.
        /// </summary>
        public CreateRoutes(object in_line_features, 
                            object route_id_field, 
                            object out_feature_class, 
                            string measure_source)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            
            // For example, new CreateRoutes(lines, "RID", output, method) sets slots 0–3 and
            // leaves slots 4–10 null.
            this.in_line_features = in_line_features;
            this.route_id_field = route_id_field;
            this.out_feature_class = out_feature_class;
            this.measure_source = measure_source;
        }

        public object in_line_features
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object route_id_field
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object out_feature_class
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public string measure_source
        {
            get { return this.m_gpParameters[3] as string; }
            set { this.m_gpParameters[3] = value; }
        }
        public object from_measure_field
        {
            get { return this.m_gpParameters[4]; }
            set { this.m_gpParameters[4] = value; }
        }
        public object to_measure_field
        {
            get { return this.m_gpParameters[5]; }
            set { this.m_gpParameters[5] = value; }
        }
        public string coordinate_priority
        {
            get { return this.m_gpParameters[6] as string; }
            set { this.m_gpParameters[6] = value; }
        }
        public double measure_factor
        {
            // Unboxes with a direct cast. Reading before slot 7 is set throws
            // NullReferenceException, and a boxed value of another numeric type, such as an int
            // written through ParameterInfo, throws InvalidCastException.
            get { return (double)(this.m_gpParameters[7]); }
            set { this.m_gpParameters[7] = value; }
        }
        public double measure_offset
        {
            // Follows the same unboxing rule as measure_factor, applied to slot 8. Assign a double
            // before reading it back.
            get { return (double)(this.m_gpParameters[8]); }
            set { this.m_gpParameters[8] = value; }
        }
        public string ignore_gaps
        {
            get { return this.m_gpParameters[9] as string; }
            set { this.m_gpParameters[9] = value; }
        }
        public string build_index
        {
            get { return this.m_gpParameters[10] as string; }
            set { this.m_gpParameters[10] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateRoutes"; }
        }

        public string Alias
        {
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array. Slots 7 and 8 stay null in it until measure_factor and
            // measure_offset are assigned.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Performs the same lookup as the other classes. Each of the seven classes keeps its own
        /// private copy, so a change to the lookup must be repeated in every one.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configPath);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
    }
    /// <summary>
    /// Describes the DissolveRouteEvents tool with 7 slots. The constructor fills slots 0–4, and
    /// dissolve_type and build_index stay null unless set.
    /// </summary>
    public class DissolveRouteEvents : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public DissolveRouteEvents()
        {
            // 7 covers indices 0 through 6. It is the smallest parameter array among these
            // classes.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public DissolveRouteEvents(object in_events, 
                                   object in_event_properties, 
                                   object dissolve_field, 
                                   object out_table, 
                                   object out_event_properties)
        {
            // Sized the same way as in the default constructor, so both constructors produce
            // instances that are identical except for the values filled in.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_events = in_events;
            this.in_event_properties = in_event_properties;
            this.dissolve_field = dissolve_field;
            this.out_table = out_table;
            this.out_event_properties = out_event_properties;
        }

        public object in_events
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object in_event_properties
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object dissolve_field
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public object out_table
        {
            get { return this.m_gpParameters[3]; }
            set { this.m_gpParameters[3] = value; }
        }
        public object out_event_properties
        {
            get { return this.m_gpParameters[4]; }
            set { this.m_gpParameters[4] = value; }
        }
        /// <summary>
        /// Slot 5 is one of only two optional slots here. Its getter returns null until it is
        /// assigned.
        /// </summary>
        public string dissolve_type
        {
            get { return this.m_gpParameters[5] as string; }
            set { this.m_gpParameters[5] = value; }
        }
        public string build_index
        {
            get { return this.m_gpParameters[6] as string; }
            set { this.m_gpParameters[6] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "DissolveRouteEvents"; }
        }

        public string Alias
        {
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // The array returned here always has length 7, whatever number of slots have been
            // filled.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Reads the same configuration/toolbox element as every other class. One config file
        /// therefore sets the directory for all seven tools at once.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configPath);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
    }
    /// <summary>
    /// Describes the LocateFeaturesAlongRoutes tool with 11 slots. The constructor fills slots 0–5,
    /// and slots 6–10 take their values through string properties.
    /// </summary>
    public class LocateFeaturesAlongRoutes : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public LocateFeaturesAlongRoutes()
        {
            // Highest index used is 10, by m_direction_offsetting, hence the length 11.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// radius_or_tolerance is typed object, so the constructor stores whatever value it
        /// receives in slot 3 without conversion.
        /// </summary>
        public LocateFeaturesAlongRoutes(object in_features, 
                                         object in_routes, 
                                         object route_id_field, 
                                         object radius_or_tolerance, 
                                         object out_table, 
                                         object out_event_properties)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_features = in_features;
            this.in_routes = in_routes;
            this.route_id_field = route_id_field;
            this.radius_or_tolerance = radius_or_tolerance;
            this.out_table = out_table;
            this.out_event_properties = out_event_properties;
        }

        public object in_features
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object in_routes
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object route_id_field
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public object radius_or_tolerance
        {
            get { return this.m_gpParameters[3]; }
            set { this.m_gpParameters[3] = value; }
        }
        public object out_table
        {
            get { return this.m_gpParameters[4]; }
            set { this.m_gpParameters[4] = value; }
        }
        public object out_event_properties
        {
            get { return this.m_gpParameters[5]; }
            set { this.m_gpParameters[5] = value; }
        }
        public string route_locations
        {
            get { return this.m_gpParameters[6] as string; }
            set { this.m_gpParameters[6] = value; }
        }
        public string distance_field
        {
            get { return this.m_gpParameters[7] as string; }
            set { this.m_gpParameters[7] = value; }
        }
        public string zero_length_events
        {
            get { return this.m_gpParameters[8] as string; }
            set { this.m_gpParameters[8] = value; }
        }
        /// <summary>
        /// Typed string. The value in slot 9 is passed on exactly as assigned, without splitting
        /// into separate field names.
        /// </summary>
        public string in_fields
        {
            get { return this.m_gpParameters[9] as string; }
            set { this.m_gpParameters[9] = value; }
        }
        /// <summary>
        /// Despite the m_ prefix, this is a public parameter property backed by slot 10, not a
        /// private field of the class.
        /// </summary>
        public string m_direction_offsetting
        {
            get { return this.m_gpParameters[10] as string; }
            set { this.m_gpParameters[10] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "LocateFeaturesAlongRoutes"; }
        }

        public string Alias
        {
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // Returns the same array instance on every call.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Runs once per constructor call. Creating many instances repeats the file check and any
        /// XML parsing each time.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configPath);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
    }
    /// <summary>
    /// Describes the MakeRouteEventLayer tool with 12 slots. The constructor fills slots 0–4, and
    /// slots 5–11 are optional.
    /// </summary>
    public class MakeRouteEventLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public MakeRouteEventLayer()
        {
            // Highest index used is 11, by point_event_type, so the array needs 12 elements.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The five arguments map to slots 0–4 in the order the properties define. offset_field and
        /// the string options are left null.
        /// </summary>
        public MakeRouteEventLayer(object in_routes, 
                                   object route_id_field, 
                                   object in_table, 
                                   object in_event_properties, 
                                   object out_layer)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_routes = in_routes;
            this.route_id_field = route_id_field;
            this.in_table = in_table;
            this.in_event_properties = in_event_properties;
            this.out_layer = out_layer;
        }

        public object in_routes
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object route_id_field
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object in_table
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public object in_event_properties
        {
            get { return this.m_gpParameters[3]; }
            set { this.m_gpParameters[3] = value; }
        }
        public object out_layer
        {
            get { return this.m_gpParameters[4]; }
            set { this.m_gpParameters[4] = value; }
        }
        /// <summary>
        /// offset_field is the one optional parameter in this class typed object. Every other
        /// optional one is a string read back with "as string".
        /// </summary>
        public object offset_field
        {
            get { return this.m_gpParameters[5]; }
            set { this.m_gpParameters[5] = value; }
        }
        public string add_error_field
        {
            get { return this.m_gpParameters[6] as string; }
            set { this.m_gpParameters[6] = value; }
        }
        public string add_angle_field
        {
            get { return this.m_gpParameters[7] as string; }
            set { this.m_gpParameters[7] = value; }
        }
        /// <summary>
        /// Like every string property here, it returns null when slot 8 is unset. The caller cannot
        /// tell an unset slot from one holding a non-string value.
        /// </summary>
        public string angle_type
        {
            get { return this.m_gpParameters[8] as string; }
            set { this.m_gpParameters[8] = value; }
        }
        public string complement_angle
        {
            get { return this.m_gpParameters[9] as string; }
            set { this.m_gpParameters[9] = value; }
        }
        public string offset_direction
        {
            get { return this.m_gpParameters[10] as string; }
            set { this.m_gpParameters[10] = value; }
        }
        public string point_event_type
        {
            get { return this.m_gpParameters[11] as string; }
            set { this.m_gpParameters[11] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "MakeRouteEventLayer"; }
        }

        public string Alias
        {
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // Returns the field reference. Slots 5–11 appear as null in it unless their properties
            // were set.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Behaves identically to the lookup in every other class: missing file or element keeps
        /// the default, and a malformed file throws.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configPath);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
    }
    /// <summary>
    /// Describes the OverlayRouteEvents tool with 10 slots. The constructor fills slots 0–6, and
    /// slots 7–9 are optional.
    /// </summary>
    public class OverlayRouteEvents : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public OverlayRouteEvents()
        {
            // Highest index used is 9, by build_index, so the array length is 10.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// overlay_type is the fifth argument and a string. A caller must already hold it as a
        /// string rather than as an arbitrary object.
        /// </summary>
        public OverlayRouteEvents(object in_table, 
                                  object in_event_properties, 
                                  object overlay_table, 
                                  object overlay_event_properties, 
                                  string overlay_type, 
                                  object out_table, 
                                  object out_event_properties)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_table = in_table;
            this.in_event_properties = in_event_properties;
            this.overlay_table = overlay_table;
            this.overlay_event_properties = overlay_event_properties;
            // Goes through the string setter into slot 4, between the event-property slots and the
            // output-table slot.
            this.overlay_type = overlay_type;
            this.out_table = out_table;
            this.out_event_properties = out_event_properties;
        }

        public object in_table
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object in_event_properties
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object overlay_table
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public object overlay_event_properties
        {
            get { return this.m_gpParameters[3]; }
            set { this.m_gpParameters[3] = value; }
        }
        public string overlay_type
        {
            get { return this.m_gpParameters[4] as string; }
            set { this.m_gpParameters[4] = value; }
        }
        public object out_table
        {
            get { return this.m_gpParameters[5]; }
            set { this.m_gpParameters[5] = value; }
        }
        public object out_event_properties
        {
            get { return this.m_gpParameters[6]; }
            set { this.m_gpParameters[6] = value; }
        }
        public string zero_length_events
        {
            get { return this.m_gpParameters[7] as string; }
            set { this.m_gpParameters[7] = value; }
        }
        public string in_fields
        {
            get { return this.m_gpParameters[8] as string; }
            set { this.m_gpParameters[8] = value; }
        }
        public string build_index
        {
            get { return this.m_gpParameters[9] as string; }
            set { this.m_gpParameters[9] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "OverlayRouteEvents"; }
        }

        public string Alias
        {
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // All seven constructor-filled slots appear at indices 0–6 of this array, in
            // constructor-argument order.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Like the other copies, a missing directory attribute on an existing toolbox element
        /// makes construction fail with NullReferenceException.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configPath);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
    }
    /// <summary>
    /// Describes the TransformRouteEvents tool with 10 slots. The constructor fills slots 0–8, so
    /// in_fields at slot 9 is the only optional one.
    /// </summary>
    public class TransformRouteEvents : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public TransformRouteEvents()
        {
            // Highest index used is 9, by in_fields, hence length 10.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// This constructor takes the most arguments of the seven, and all nine are typed object.
        /// For example, passing all nine leaves only slot 9 null.
        /// </summary>
        public TransformRouteEvents(object in_table, 
                                    object in_event_properties, 
                                    object in_routes, 
                                    object route_id_field, 
                                    object target_routes, 
                                    object target_route_id_field, 
                                    object out_table, 
                                    object out_event_properties, 
                                    object cluster_tolerance)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_table = in_table;
            this.in_event_properties = in_event_properties;
            this.in_routes = in_routes;
            this.route_id_field = route_id_field;
            this.target_routes = target_routes;
            this.target_route_id_field = target_route_id_field;
            this.out_table = out_table;
            this.out_event_properties = out_event_properties;
            // cluster_tolerance is written last and lands in slot 8, directly before the one
            // optional slot.
            this.cluster_tolerance = cluster_tolerance;
        }

        public object in_table
        {
            get { return this.m_gpParameters[0]; }
            set { this.m_gpParameters[0] = value; }
        }
        public object in_event_properties
        {
            get { return this.m_gpParameters[1]; }
            set { this.m_gpParameters[1] = value; }
        }
        public object in_routes
        {
            get { return this.m_gpParameters[2]; }
            set { this.m_gpParameters[2] = value; }
        }
        public object route_id_field
        {
            get { return this.m_gpParameters[3]; }
            set { this.m_gpParameters[3] = value; }
        }
        public object target_routes
        {
            get { return this.m_gpParameters[4]; }
            set { this.m_gpParameters[4] = value; }
        }
        public object target_route_id_field
        {
            get { return this.m_gpParameters[5]; }
            set { this.m_gpParameters[5] = value; }
        }
        public object out_table
        {
            get { return this.m_gpParameters[6]; }
            set { this.m_gpParameters[6] = value; }
        }
        public object out_event_properties
        {
            get { return this.m_gpParameters[7]; }
            set { this.m_gpParameters[7] = value; }
        }
        public object cluster_tolerance
        {
            get { return this.m_gpParameters[8]; }
            set { this.m_gpParameters[8] = value; }
        }
        public string in_fields
        {
            // Returns null until slot 9 is assigned, or when a non-string was placed there through
            // ParameterInfo.
            get { return this.m_gpParameters[9] as string; }
            set { this.m_gpParameters[9] = value; }
        }

        // End of parameters
        #region IGPProcess Implementation

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Linear Referencing Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "TransformRouteEvents"; }
        }

        public string Alias
        {
            get { return "lr"; }
        }

        public object[] ParameterInfo
        {
            // The returned array always has length 10, whatever number of slots have been filled.
            get { return m_gpParameters; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Runs once per constructor call and returns the default string when no config file sits
        /// beside the assembly.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string configPath = assemblyPath + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configPath);

            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configPath);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = (string) toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
        #endregion

        /// <summary>
        /// Shared between the parameter properties and ParameterInfo. Both read and write this same
        /// array instance.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
    }
}
