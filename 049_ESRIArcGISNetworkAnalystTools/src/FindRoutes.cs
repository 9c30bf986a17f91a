/*
 * Wraps the Network Analyst route-finding tool as an IGPProcess by holding all of its arguments in
 * a 53-slot object array, with each typed property mapped to one fixed index. The eight-argument
 * constructor fills indices 0 to 7 through the setters and leaves the rest null; the parameterless
 * one leaves every slot null. Each construction calls ResolveDirectory, which reads an optional
 * XML file beside the assembly to choose the toolbox folder, and ToolboxDirectory can override
 * that choice per instance. ParameterInfo exposes the array itself, so the typed properties and
 * anything using that array see the same values.
 */
namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class FindRoutes : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Values are identified by index, not by name, in the array that ParameterInfo returns.
        /// Renumbering a property moves its value into a different argument position.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Assigned from ResolveDirectory at construction and replaced only through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;
        public FindRoutes()
        {
            // 53 slots give indices 0 to 52, the last being Output_Route_Data. All slots start
            // null, which makes the int and double getters throw until they have been set.
            m_gpParameters = new object[53];
            // Resolution happens per instance, so editing the config file affects only objects
            // created after the edit. An unreadable or malformed file makes construction throw.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Each argument goes through its setter, so Stops ends up in slot 0 and Output_Stops_Name
        /// in slot 7, while slots 8 to 52 stay null. Nulls are stored without validation.
        /// </summary>
        public FindRoutes(object Stops, string Measurement_Units, object Network_Dataset, object Output_Geodatabase, string Output_Routes_Name, string Output_Route_Edges_Name, string Output_Directions_Name, string Output_Stops_Name)
        {
            // The array is created first because the setter calls below index into it.
            m_gpParameters = new object[53];
            m_ToolboxDirectory = ResolveDirectory();
            this.Stops = Stops;
            this.Measurement_Units = Measurement_Units;
            this.Network_Dataset = Network_Dataset;
            this.Output_Geodatabase = Output_Geodatabase;
            this.Output_Routes_Name = Output_Routes_Name;
            this.Output_Route_Edges_Name = Output_Route_Edges_Name;
            this.Output_Directions_Name = Output_Directions_Name;
            this.Output_Stops_Name = Output_Stops_Name;
        }

        /// <summary>
        /// Object slots keep the assigned value as is, with no type check or conversion.
        /// </summary>
        public object Stops 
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

        /// <summary>
        /// The "as" cast returns null for an unset slot or for a non-string value, instead of
        /// throwing.
        /// </summary>
        public string Measurement_Units 
        {
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object Network_Dataset 
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object Output_Geodatabase 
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

        public string Output_Routes_Name 
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string Output_Route_Edges_Name 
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

        public string Output_Directions_Name 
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

        public string Output_Stops_Name 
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

        /// <summary>
        /// Kept as a string, not a bool, so the getter returns exactly the text that was stored, or
        /// null.
        /// </summary>
        public string Reorder_Stops_to_Find_Optimal_Routes 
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

        public string Preserve_Terminal_Stops 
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

        public string Return_to_Start 
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public string Use_Time_Windows 
        {
            get
            {
                return m_gpParameters[11] as string;
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        /// <summary>
        /// Typed as object, so a value of any type passes through unchanged.
        /// </summary>
        public object Time_of_Day 
        {
            get
            {
                return m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        public string Time_Zone_for_Time_of_Day 
        {
            get
            {
                return m_gpParameters[13] as string;
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        public string UTurn_Policy 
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

        public object Point_Barriers 
        {
            get
            {
                return m_gpParameters[15];
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }

        public object Line_Barriers 
        {
            get
            {
                return m_gpParameters[16];
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }

        public object Polygon_Barriers 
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

        public string Time_Attribute 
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

        public string Time_Attribute_Units 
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

        public string Distance_Attribute 
        {
            get
            {
                return m_gpParameters[20] as string;
            }
            set
            {
                m_gpParameters[20] = value;
            }
        }

        public string Distance_Attribute_Units 
        {
            get
            {
                return m_gpParameters[21] as string;
            }
            set
            {
                m_gpParameters[21] = value;
            }
        }

        public string Use_Hierarchy_in_Analysis 
        {
            get
            {
                return m_gpParameters[22] as string;
            }
            set
            {
                m_gpParameters[22] = value;
            }
        }

        public object Restrictions 
        {
            get
            {
                return m_gpParameters[23];
            }
            set
            {
                m_gpParameters[23] = value;
            }
        }

        public object Attribute_Parameter_Values 
        {
            get
            {
                return m_gpParameters[24];
            }
            set
            {
                m_gpParameters[24] = value;
            }
        }

        public object Accumulate_Attributes 
        {
            get
            {
                return m_gpParameters[25];
            }
            set
            {
                m_gpParameters[25] = value;
            }
        }

        public object Maximum_Snap_Tolerance 
        {
            get
            {
                return m_gpParameters[26];
            }
            set
            {
                m_gpParameters[26] = value;
            }
        }

        public string Feature_Locator_WHERE_Clause 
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

        public string Route_Shape 
        {
            get
            {
                return m_gpParameters[28] as string;
            }
            set
            {
                m_gpParameters[28] = value;
            }
        }

        public object Route_Line_Simplification_Tolerance 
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

        public string Populate_Route_Edges 
        {
            get
            {
                return m_gpParameters[30] as string;
            }
            set
            {
                m_gpParameters[30] = value;
            }
        }

        public string Populate_Directions 
        {
            get
            {
                return m_gpParameters[31] as string;
            }
            set
            {
                m_gpParameters[31] = value;
            }
        }

        public string Directions_Language 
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

        public string Directions_Distance_Units 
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

        public string Directions_Style_Name 
        {
            get
            {
                return m_gpParameters[34] as string;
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
        /// Unboxes slot 38. A null slot throws NullReferenceException, and a boxed non-int such as
        /// a long throws InvalidCastException, with no conversion attempted.
        /// </summary>
        public int Maximum_Stops 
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

        /// <summary>
        /// Slot 39 is separate from Maximum_Stops in slot 38; the two never affect each other.
        /// </summary>
        public int Maximum_Stops_per_Route 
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

        /// <summary>
        /// A double unbox, so a boxed int 100 in slot 40 fails the cast instead of becoming 100.0,
        /// and an unset slot throws.
        /// </summary>
        public double Force_Hierarchy_Beyond_Distance 
        {
            get
            {
                return (double)m_gpParameters[40];
            }
            set
            {
                m_gpParameters[40] = value;
            }
        }

        public string Save_Output_Network_Analysis_Layer 
        {
            get
            {
                return m_gpParameters[41] as string;
            }
            set
            {
                m_gpParameters[41] = value;
            }
        }

        public string Travel_Mode 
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

        /// <summary>
        /// Nothing in this class writes slot 43, so it reads null unless a caller, or code holding
        /// the ParameterInfo array, stores a string there.
        /// </summary>
        public string Solve_Succeeded 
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
        /// Each read returns whatever is in slot 44 at that moment, so it reflects later writes to
        /// the shared array.
        /// </summary>
        public object Output_Routes 
        {
            get
            {
                return m_gpParameters[44];
            }
            set
            {
                m_gpParameters[44] = value;
            }
        }

        public object Output_Route_Edges 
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

        public object Output_Directions 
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

        public object Output_Stops 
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

        /// <summary>
        /// Slot 48 sits between the output slots 44 to 47 and Overrides at 49, so slot numbers
        /// cannot be inferred from whether a parameter is an input or an output.
        /// </summary>
        public string Time_Zone_for_Time_Windows 
        {
            get
            {
                return m_gpParameters[48] as string;
            }
            set
            {
                m_gpParameters[48] = value;
            }
        }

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

        public string Save_Route_Data 
        {
            get
            {
                return m_gpParameters[50] as string;
            }
            set
            {
                m_gpParameters[50] = value;
            }
        }

        public object Output_Network_Analysis_Layer 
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
        /// Index 52 is the final slot. Any parameter added after it requires a larger array in both
        /// constructors, or its accessor throws IndexOutOfRangeException.
        /// </summary>
        public object Output_Route_Data 
        {
            get
            {
                return m_gpParameters[52];
            }
            set
            {
                m_gpParameters[52] = value;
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
            // Takes any string, including null, without checks, and changes only this instance.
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
                // The toolbox file name is constant across instances; only ToolboxDirectory
                // varies.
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
                return "FindRoutes";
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
                // The same alias is returned by FindClosestFacilities and SolveLocationAllocation,
                // so ToolName is what tells these tools apart.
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
                // Hands out the live field, not a copy. Writing parameters[38] = 25 through it
                // makes Maximum_Stops return 25, and such writes skip the typed setters.
                return m_gpParameters;
            }
        }
        
        /// <summary>
        /// Falls back to the placeholder literal unless the config file exists, contains
        /// configuration/toolbox, and that element has a directory attribute.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // Appending to the assembly's full path means Tools.dll is paired with
            // Tools.dll.config in the same folder.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            // A missing file just yields false, so with no config present, nothing is parsed.
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument configFileXml = new System.Xml.XmlDocument();
                // Clearing the resolver stops Load from fetching external DTDs or entities named
                // in the file.
                configFileXml.XmlResolver = null;
                // Invalid XML raises XmlException here. It is not caught, so the calling
                // constructor fails.
                configFileXml.Load(configFile);
                // Evaluated from the document node: the root element must be named configuration
                // with a toolbox child, names are matched case-sensitively, and the first matching
                // toolbox is used.
                System.Xml.XmlNode configNode = configFileXml.SelectSingleNode("configuration/toolbox");

                // Guards both the absent element and the absent attribute; either one would
                // otherwise throw when .Value is read.
                if (configNode != null && configNode.Attributes["directory"] != null)
                {
                    // The value is taken as written, with no trimming and no existence check on
                    // the folder.
                    directory = configNode.Attributes["directory"].Value;
                }
            }

            return directory;
        }
    }
}
