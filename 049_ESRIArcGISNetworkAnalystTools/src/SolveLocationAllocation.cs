/*
 * Wraps the Network Analyst location-allocation tool as an IGPProcess by holding every tool
 * argument in a 52-slot object array, each typed property bound to one fixed index. The
 * nine-argument constructor sets indices 0 to 8 through the setters and leaves the rest null; the
 * parameterless constructor leaves all slots null. Every construction runs ResolveDirectory, which
 * reads an optional XML file beside the assembly to choose the toolbox folder, and
 * ToolboxDirectory can change that choice per instance. ParameterInfo exposes the array itself, so
 * the properties and any user of that array share the same values.
 */
namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class SolveLocationAllocation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// The index, not the property name, fixes where each argument sits in the array returned
        /// by ParameterInfo. Changing an index moves a value into another parameter's position.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set by ResolveDirectory during construction and changed afterwards only through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;
        public SolveLocationAllocation()
        {
            // 52 slots give indices 0 to 51, the last being Output_Route_Analysis_Layer. Every
            // slot starts null, so the int and double getters throw until set.
            m_gpParameters = new object[52];
            // The config file is read per instance, so an edit to it affects only objects
            // constructed afterwards. A malformed file makes this constructor throw.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// This constructor takes one more argument than the other two tools, filling slots 0 to 8:
        /// Facilities goes to slot 0 and Output_Route_Edges_Name to slot 8. Slots 9 to 51 stay
        /// null, and null arguments are stored without checks.
        /// </summary>
        public SolveLocationAllocation(object Facilities, object Demand_Points, string Measurement_Units, object Network_Dataset, object Output_Geodatabase, string Output_Allocation_Lines_Name, string Output_Facilities_Name, string Output_Demand_Points_Name, string Output_Route_Edges_Name)
        {
            // The array must be allocated before the setter calls below, which all index into it.
            m_gpParameters = new object[52];
            m_ToolboxDirectory = ResolveDirectory();
            this.Facilities = Facilities;
            this.Demand_Points = Demand_Points;
            this.Measurement_Units = Measurement_Units;
            this.Network_Dataset = Network_Dataset;
            this.Output_Geodatabase = Output_Geodatabase;
            this.Output_Allocation_Lines_Name = Output_Allocation_Lines_Name;
            this.Output_Facilities_Name = Output_Facilities_Name;
            this.Output_Demand_Points_Name = Output_Demand_Points_Name;
            this.Output_Route_Edges_Name = Output_Route_Edges_Name;
        }

        /// <summary>
        /// Object slots store the assigned value unchanged, with no type check.
        /// </summary>
        public object Facilities 
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object Demand_Points 
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// "as string" turns a null or non-string slot into null rather than throwing.
        /// </summary>
        public string Measurement_Units 
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object Network_Dataset 
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public object Output_Geodatabase 
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string Output_Allocation_Lines_Name 
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public string Output_Facilities_Name 
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string Output_Demand_Points_Name 
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public string Output_Route_Edges_Name 
        {
            get
            {
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>
        /// The value is held as free text; whatever string is stored is returned as is.
        /// </summary>
        public string Problem_Type 
        {
            get
            {
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        /// <summary>
        /// Unboxes slot 10. An unset slot throws NullReferenceException, and a boxed long or double
        /// there throws InvalidCastException.
        /// </summary>
        public int Number_of_Facilities_to_Find 
        {
            get
            {
                return (int)m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public double Default_Measurement_Cutoff 
        {
            get
            {
                return (double)m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        /// <summary>
        /// A double unbox, so a boxed int 10 written into slot 12 through ParameterInfo fails the
        /// cast rather than becoming 10.0, and an unset slot throws.
        /// </summary>
        public double Default_Capacity 
        {
            get
            {
                return (double)m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        public double Target_Market_Share 
        {
            get
            {
                return (double)m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        /// <summary>
        /// The string model in slot 14 and the double factor in slot 15 are stored independently;
        /// setting one does not set or check the other.
        /// </summary>
        public string Measurement_Transformation_Model 
        {
            get
            {
                return m_gpParameters[14] as string;
            }
            set
            {
                m_gpParameters[14] = value;
            }
        }

        /// <summary>
        /// Reading slot 15 before it is set throws, because the slot starts null and null cannot be
        /// unboxed to double.
        /// </summary>
        public double Measurement_Transformation_Factor 
        {
            get
            {
                return (double)m_gpParameters[15];
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }

        public string Travel_Direction 
        {
            get
            {
                return m_gpParameters[16] as string;
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }

        public object Time_of_Day 
        {
            get
            {
                return m_gpParameters[17];
            }
            set
            {
                m_gpParameters[17] = value;
            }
        }

        public string Time_Zone_for_Time_of_Day 
        {
            get
            {
                return m_gpParameters[18] as string;
            }
            set
            {
                m_gpParameters[18] = value;
            }
        }

        public string UTurn_Policy 
        {
            get
            {
                return m_gpParameters[19] as string;
            }
            set
            {
                m_gpParameters[19] = value;
            }
        }

        public object Point_Barriers 
        {
            get
            {
                return m_gpParameters[20];
            }
            set
            {
                m_gpParameters[20] = value;
            }
        }

        public object Line_Barriers 
        {
            get
            {
                return m_gpParameters[21];
            }
            set
            {
                m_gpParameters[21] = value;
            }
        }

        public object Polygon_Barriers 
        {
            get
            {
                return m_gpParameters[22];
            }
            set
            {
                m_gpParameters[22] = value;
            }
        }

        public string Time_Attribute 
        {
            get
            {
                return m_gpParameters[23] as string;
            }
            set
            {
                m_gpParameters[23] = value;
            }
        }

        public string Time_Attribute_Units 
        {
            get
            {
                return m_gpParameters[24] as string;
            }
            set
            {
                m_gpParameters[24] = value;
            }
        }

        public string Distance_Attribute 
        {
            get
            {
                return m_gpParameters[25] as string;
            }
            set
            {
                m_gpParameters[25] = value;
            }
        }

        public string Distance_Attribute_Units 
        {
            get
            {
                return m_gpParameters[26] as string;
            }
            set
            {
                m_gpParameters[26] = value;
            }
        }

        public string Use_Hierarchy_in_Analysis 
        {
            get
            {
                return m_gpParameters[27] as string;
            }
            set
            {
                m_gpParameters[27] = value;
            }
        }

        public object Restrictions 
        {
            get
            {
                return m_gpParameters[28];
            }
            set
            {
                m_gpParameters[28] = value;
            }
        }

        public object Attribute_Parameter_Values 
        {
            get
            {
                return m_gpParameters[29];
            }
            set
            {
                m_gpParameters[29] = value;
            }
        }

        public object Accumulate_Attributes 
        {
            get
            {
                return m_gpParameters[30];
            }
            set
            {
                m_gpParameters[30] = value;
            }
        }

        public object Maximum_Snap_Tolerance 
        {
            get
            {
                return m_gpParameters[31];
            }
            set
            {
                m_gpParameters[31] = value;
            }
        }

        public string Feature_Locator_WHERE_Clause 
        {
            get
            {
                return m_gpParameters[32] as string;
            }
            set
            {
                m_gpParameters[32] = value;
            }
        }

        public string Allocation_Line_Shape 
        {
            get
            {
                return m_gpParameters[33] as string;
            }
            set
            {
                m_gpParameters[33] = value;
            }
        }

        public object Allocation_Line_Simplification_Tolerance 
        {
            get
            {
                return m_gpParameters[34];
            }
            set
            {
                m_gpParameters[34] = value;
            }
        }

        public int Maximum_Features_Affected_by_Point_Barriers 
        {
            get
            {
                return (int)m_gpParameters[35];
            }
            set
            {
                m_gpParameters[35] = value;
            }
        }

        public int Maximum_Features_Affected_by_Line_Barriers 
        {
            get
            {
                return (int)m_gpParameters[36];
            }
            set
            {
                m_gpParameters[36] = value;
            }
        }

        public int Maximum_Features_Affected_by_Polygon_Barriers 
        {
            get
            {
                return (int)m_gpParameters[37];
            }
            set
            {
                m_gpParameters[37] = value;
            }
        }

        /// <summary>
        /// Slots 38, 39 and 10 are distinct, so Maximum_Facilities, Maximum_Facilities_to_Find and
        /// Number_of_Facilities_to_Find never share a value.
        /// </summary>
        public int Maximum_Facilities 
        {
            get
            {
                return (int)m_gpParameters[38];
            }
            set
            {
                m_gpParameters[38] = value;
            }
        }

        public int Maximum_Facilities_to_Find 
        {
            get
            {
                return (int)m_gpParameters[39];
            }
            set
            {
                m_gpParameters[39] = value;
            }
        }

        public int Maximum_Demand_Points 
        {
            get
            {
                return (int)m_gpParameters[40];
            }
            set
            {
                m_gpParameters[40] = value;
            }
        }

        public double Force_Hierarchy_Beyond_Distance 
        {
            get
            {
                return (double)m_gpParameters[41];
            }
            set
            {
                m_gpParameters[41] = value;
            }
        }

        public string Save_Output_Network_Analysis_Layer 
        {
            get
            {
                return m_gpParameters[42] as string;
            }
            set
            {
                m_gpParameters[42] = value;
            }
        }

        public string Travel_Mode 
        {
            get
            {
                return m_gpParameters[43] as string;
            }
            set
            {
                m_gpParameters[43] = value;
            }
        }

        /// <summary>
        /// No code in this class writes slot 44, so it stays null unless a caller, or a holder of
        /// the ParameterInfo array, stores a string there.
        /// </summary>
        public string Solve_Succeeded 
        {
            get
            {
                return m_gpParameters[44] as string;
            }
            set
            {
                m_gpParameters[44] = value;
            }
        }

        /// <summary>
        /// Each read returns whatever slot 45 currently holds, so later writes to the shared array
        /// are seen immediately.
        /// </summary>
        public object Output_Allocation_Lines 
        {
            get
            {
                return m_gpParameters[45];
            }
            set
            {
                m_gpParameters[45] = value;
            }
        }

        public object Output_Facilities 
        {
            get
            {
                return m_gpParameters[46];
            }
            set
            {
                m_gpParameters[46] = value;
            }
        }

        public object Output_Demand_Points 
        {
            get
            {
                return m_gpParameters[47];
            }
            set
            {
                m_gpParameters[47] = value;
            }
        }

        public object Output_Route_Edges 
        {
            get
            {
                return m_gpParameters[48];
            }
            set
            {
                m_gpParameters[48] = value;
            }
        }

        /// <summary>
        /// Overrides at 49 sits between the output slots 45 to 48 and 50 to 51, so an index does
        /// not show whether a parameter is an input or an output.
        /// </summary>
        public string Overrides 
        {
            get
            {
                return m_gpParameters[49] as string;
            }
            set
            {
                m_gpParameters[49] = value;
            }
        }

        public object Output_LocationAllocation_Analysis_Layer 
        {
            get
            {
                return m_gpParameters[50];
            }
            set
            {
                m_gpParameters[50] = value;
            }
        }

        /// <summary>
        /// Slot 51 is the last index. A parameter added after it needs a larger array in both
        /// constructors, or its accessor throws IndexOutOfRangeException.
        /// </summary>
        public object Output_Route_Analysis_Layer 
        {
            get
            {
                return m_gpParameters[51];
            }
            set
            {
                m_gpParameters[51] = value;
            }
        }

        /// <summary>
        /// Set this property to override the default location of the toolbox (.tbx) file <p/>
        /// The default location is [SYSTEMTOOLBOXLOCATION] <p/>
        /// This can be changed in a config file placed beside this assembly, named after it <p/>
        /// with ".config" appended, through the "directory" attribute of configuration/toolbox <p/>
        /// This property can be set per instance of this class. <p/> 
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            // Any string, null included, is accepted without checks, and only this instance is
            // affected.
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// The name of the toolbox (with extension) that contains this tool <p/>
        /// </summary>
        public string ToolboxName
        {
            get
            {
                // The toolbox file name is constant for every instance; only the directory varies.
                return "Network Analyst Tools.tbx";
            }
        }

        /// <summary>
        /// The name of the tool used when executing, the name does not 
        /// need to match the class name. <p/>
        /// </summary>
        public string ToolName
        {
            get
            {
                return "SolveLocationAllocation";
            }
        }

        /// <summary>
        /// The toolbox alias used when executing <p/>
        /// The toolbox alias can help identify the correct tool when  <p/>
        /// multiple tools have the same name. <p/>
        /// </summary>
        public string Alias
        {
            get
            {
                // FindClosestFacilities and FindRoutes return this same alias, so ToolName is what
                // separates the three tools.
                return "na";
            }
        }

        /// <summary>
        /// Parameter Information, including output values, after execution <p/>
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live field rather than a copy. For example, writing parameters[13] =
                // 0.5 through it makes Target_Market_Share read 0.5, and such writes bypass the
                // typed setters.
                return m_gpParameters;
            }
        }
        
        /// <summary>
        /// Keeps the placeholder literal unless the config file exists, has configuration/toolbox,
        /// and that element has a directory attribute; if any of these is missing, the literal is
        /// returned.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // Builds the config path by appending to the assembly's full path, so Tools.dll pairs
            // with Tools.dll.config in the same folder.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            // Exists returns false for a missing file instead of throwing, which skips parsing
            // when there is no config.
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument configFileXml = new System.Xml.XmlDocument();
                // With the resolver cleared, Load does not retrieve external DTDs or entities that
                // the file references.
                configFileXml.XmlResolver = null;
                // Malformed XML throws XmlException here, and it propagates out of the calling
                // constructor because nothing catches it.
                configFileXml.Load(configFile);
                // The path is relative to the document, so the root element must be configuration
                // with a toolbox child. Names are case-sensitive, and the first matching toolbox
                // is used.
                System.Xml.XmlNode configNode = configFileXml.SelectSingleNode("configuration/toolbox");

                // Both null checks are required: an absent element or an absent attribute would
                // otherwise throw on .Value.
                if (configNode != null && configNode.Attributes["directory"] != null)
                {
                    // The attribute text is taken verbatim, with no trimming and no check that the
                    // folder exists.
                    directory = configNode.Attributes["directory"].Value;
                }
            }

            return directory;
        }
    }
}
