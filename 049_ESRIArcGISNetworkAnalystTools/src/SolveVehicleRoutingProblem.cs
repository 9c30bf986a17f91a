/*
 * Describes a call to the SolveVehicleRoutingProblem tool in the Network Analyst Tools toolbox
 * through the members IGPProcess requires: a toolbox name, tool name, alias, toolbox directory and
 * an ordered argument array. The 51 arguments live in one object array, and every property is a
 * thin view onto one fixed index, so the index, not the property name, sets where a value sits in
 * ParameterInfo. The twelve-argument constructor fills indices 0 to 11 and leaves 12 to 50 null.
 * Every property is typed object or string, so reading any of them never unboxes, and an unset
 * slot simply reads as null. The toolbox directory is worked out once per instance from an
 * optional config file beside the executing assembly.
 */
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class SolveVehicleRoutingProblem : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Fields
        /// <summary>
        /// Shared by all properties and by ParameterInfo; only the constructors assign it, so
        /// references handed out by ParameterInfo stay valid for the instance's lifetime.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Holds the marker string from ResolveDirectory, the configured directory, or whatever a
        /// caller later assigns through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors
        public SolveVehicleRoutingProblem()
        {
            // 51 entries cover indices 0 through 50, the highest being out_route_data; a property
            // at index 51 needs this length raised in both constructors.
            m_gpParameters = new object[51];
            // Runs the config lookup on each construction, so creating many instances rereads the
            // file each time.
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Arguments map in order to indices 0 to 11, e.g. output_directions_name ends up at 11;
        /// later slots such as default_date at 12 must be set afterwards through their properties.
        /// </summary>
        public SolveVehicleRoutingProblem(object orders, object depots, object routes, object breaks, string time_units, string distance_units, object network_dataset, object output_workspace_location, string output_unassigned_stops_name, string output_stops_name, string output_routes_name, string output_directions_name)
        {
            m_gpParameters = new object[51];
            m_ToolboxDirectory = ResolveDirectory();
            // Routed through the setters rather than written to the array directly, so the index
            // for each argument is defined in one place.
            this.orders = orders;
            this.depots = depots;
            this.routes = routes;
            this.breaks = breaks;
            this.time_units = time_units;
            this.distance_units = distance_units;
            this.network_dataset = network_dataset;
            this.output_workspace_location = output_workspace_location;
            this.output_unassigned_stops_name = output_unassigned_stops_name;
            this.output_stops_name = output_stops_name;
            this.output_routes_name = output_routes_name;
            this.output_directions_name = output_directions_name;
        }
        #endregion

        #region Properties
        public object orders
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object depots
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object routes
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object breaks
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string time_units
        {
            // "as string" turns both an unset slot and a non-string value into null, so the getter
            // alone can't tell those apart.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string distance_units
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public object network_dataset
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object output_workspace_location
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string output_unassigned_stops_name
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string output_stops_name
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string output_routes_name
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public string output_directions_name
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Kept as object, so whatever value a caller stores is returned unchanged, boxed if it is
        /// a value type.
        /// </summary>
        public object default_date
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string uturn_policy
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public string time_window_factor
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public string spatially_cluster_routes
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        public object route_zones
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        public object route_renewals
        {
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value; }
        }

        public object order_pairs
        {
            get { return m_gpParameters[18]; }
            set { m_gpParameters[18] = value; }
        }

        public string excess_transit_factor
        {
            get { return m_gpParameters[19] as string; }
            set { m_gpParameters[19] = value; }
        }

        public object point_barriers
        {
            get { return m_gpParameters[20]; }
            set { m_gpParameters[20] = value; }
        }

        public object line_barriers
        {
            get { return m_gpParameters[21]; }
            set { m_gpParameters[21] = value; }
        }

        public object polygon_barriers
        {
            get { return m_gpParameters[22]; }
            set { m_gpParameters[22] = value; }
        }

        public string time_attribute
        {
            get { return m_gpParameters[23] as string; }
            set { m_gpParameters[23] = value; }
        }

        public string distance_attribute
        {
            get { return m_gpParameters[24] as string; }
            set { m_gpParameters[24] = value; }
        }

        public string use_hierarchy_in_analysis
        {
            get { return m_gpParameters[25] as string; }
            set { m_gpParameters[25] = value; }
        }

        public object restrictions
        {
            get { return m_gpParameters[26]; }
            set { m_gpParameters[26] = value; }
        }

        public object attribute_parameter_values
        {
            get { return m_gpParameters[27]; }
            set { m_gpParameters[27] = value; }
        }

        public object maximum_snap_tolerance
        {
            get { return m_gpParameters[28]; }
            set { m_gpParameters[28] = value; }
        }

        public string exclude_restricted_portions_of_the_network
        {
            get { return m_gpParameters[29] as string; }
            set { m_gpParameters[29] = value; }
        }

        /// <summary>
        /// Unlike the neighbouring string properties, this one is typed object, so its getter
        /// returns the stored value without filtering non-strings to null.
        /// </summary>
        public object feature_locator_where_clause
        {
            get { return m_gpParameters[30]; }
            set { m_gpParameters[30] = value; }
        }

        public string populate_route_lines
        {
            get { return m_gpParameters[31] as string; }
            set { m_gpParameters[31] = value; }
        }

        public object route_line_simplification_tolerance
        {
            get { return m_gpParameters[32]; }
            set { m_gpParameters[32] = value; }
        }

        public string populate_directions
        {
            get { return m_gpParameters[33] as string; }
            set { m_gpParameters[33] = value; }
        }

        public string directions_language
        {
            get { return m_gpParameters[34] as string; }
            set { m_gpParameters[34] = value; }
        }

        public string directions_style_name
        {
            get { return m_gpParameters[35] as string; }
            set { m_gpParameters[35] = value; }
        }

        public string save_output_layer
        {
            get { return m_gpParameters[36] as string; }
            set { m_gpParameters[36] = value; }
        }

        public object service_capabilities
        {
            get { return m_gpParameters[37]; }
            set { m_gpParameters[37] = value; }
        }

        public string ignore_invalid_order_locations
        {
            get { return m_gpParameters[38] as string; }
            set { m_gpParameters[38] = value; }
        }

        public string travel_mode
        {
            get { return m_gpParameters[39] as string; }
            set { m_gpParameters[39] = value; }
        }

        /// <summary>
        /// Stored like any input slot; the class itself never writes it, so it stays null unless a
        /// caller or code holding the ParameterInfo array sets it.
        /// </summary>
        public string solve_succeeded
        {
            get { return m_gpParameters[40] as string; }
            set { m_gpParameters[40] = value; }
        }

        public object out_unassigned_stops
        {
            get { return m_gpParameters[41]; }
            set { m_gpParameters[41] = value; }
        }

        public object out_stops
        {
            get { return m_gpParameters[42]; }
            set { m_gpParameters[42] = value; }
        }

        public object out_routes
        {
            get { return m_gpParameters[43]; }
            set { m_gpParameters[43] = value; }
        }

        public object out_directions
        {
            get { return m_gpParameters[44]; }
            set { m_gpParameters[44] = value; }
        }

        public object out_network_analysis_layer
        {
            get { return m_gpParameters[45]; }
            set { m_gpParameters[45] = value; }
        }

        public string ignore_network_location_fields
        {
            get { return m_gpParameters[46] as string; }
            set { m_gpParameters[46] = value; }
        }

        public string time_zone_usage_for_time_fields
        {
            get { return m_gpParameters[47] as string; }
            set { m_gpParameters[47] = value; }
        }

        public string overrides
        {
            get { return m_gpParameters[48] as string; }
            set { m_gpParameters[48] = value; }
        }

        public string save_route_data
        {
            get { return m_gpParameters[49] as string; }
            set { m_gpParameters[49] = value; }
        }

        /// <summary>
        /// Index 50 is the last slot; on an instance from either constructor it reads null until
        /// assigned.
        /// </summary>
        public object out_route_data
        {
            get { return m_gpParameters[50]; }
            set { m_gpParameters[50] = value; }
        }

        /// <summary>
        /// Gets or sets the tool directory.
        /// </summary>
        public string ToolboxDirectory
        {
            // Assigning here overrides the resolved directory for this instance only; nothing
            // checks that the path exists.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            // Constant; together with ToolName and Alias these identify the tool regardless of any
            // argument values.
            get { return "Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "SolveVehicleRoutingProblem"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        public object[] ParameterInfo
        {
            // Hands out the live array rather than a copy, so edits through it and through the
            // properties are visible to each other.
            get { return m_gpParameters; }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Returns the configured directory only when the ".config" file exists and contains a
        /// configuration/toolbox element; otherwise the marker string is returned unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            // We'll default to a special value, assuming that the location is never
            // going to be set to this
            var toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Load the path from config file, if it exists
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // The checked path is the assembly's own file name with ".config" appended, e.g.
            // Tools.dll becomes Tools.dll.config in the same folder.
            if (new System.IO.FileInfo(assemblyPath).Exists)
            {
                var assemblyConfig = new XmlDocument();
                // Without a resolver, loading doesn't fetch external DTDs or entities referenced
                // by the file.
                assemblyConfig.XmlResolver = null;
                // A malformed file throws XmlException here, which propagates out of the
                // constructor.
                assemblyConfig.Load(assemblyPath);
                // The path is relative to the document node, so it matches only a root element
                // named configuration with a toolbox child; with several toolbox children the
                // first wins.
                XmlNode toolboxLocNode = assemblyConfig.SelectSingleNode("configuration/toolbox");
                if (toolboxLocNode != null)
                {
                    // A toolbox element with no directory attribute makes the indexer return null,
                    // so reading Value throws NullReferenceException.
                    toolboxDirectory = toolboxLocNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
        #endregion
    }
}
