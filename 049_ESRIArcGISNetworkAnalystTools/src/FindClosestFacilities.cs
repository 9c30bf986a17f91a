/*
 * Wraps the Network Analyst closest-facility tool as an IGPProcess by keeping every tool argument
 * in one 51-slot object array, where each typed property reads or writes a fixed index. The
 * parameterless constructor leaves all slots null. The eight-argument constructor fills indices 0
 * to 7 through the property setters. During construction, ResolveDirectory reads an optional XML
 * file beside the assembly to choose the toolbox folder, and ToolboxDirectory can replace that
 * choice later. ParameterInfo hands out the same array, so a value placed in a slot through it is
 * what the matching property returns, and the other way round.
 */
namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class FindClosestFacilities : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot position, not property name, identifies each argument in the array exposed by
        /// ParameterInfo. Changing the index a property uses moves its value into another
        /// parameter's position.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set once per instance by ResolveDirectory while the object is constructed. After that,
        /// it changes only through the ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;
        public FindClosestFacilities()
        {
            // Length 51 covers indices 0 through 50, the highest being Output_Route_Data. Every
            // slot starts null, so the int and double getters fail until their setters have run.
            m_gpParameters = new object[51];
            // The config file is read again on every construction, so each new instance sees the
            // file's current contents. A malformed file makes this constructor throw from inside
            // ResolveDirectory.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Each assignment goes through a property setter, so Incidents lands in slot 0 and
        /// Output_Closest_Facilities_Name in slot 7, leaving slots 8 to 50 null. Null arguments are
        /// stored as null with no checks.
        /// </summary>
        public FindClosestFacilities(object Incidents, object Facilities, string Measurement_Units, object Network_Dataset, object Output_Geodatabase, string Output_Routes_Name, string Output_Directions_Name, string Output_Closest_Facilities_Name)
        {
            // The array has to exist before the setters below run, because each of them indexes
            // into this field.
            m_gpParameters = new object[51];
            m_ToolboxDirectory = ResolveDirectory();
            this.Incidents = Incidents;
            this.Facilities = Facilities;
            this.Measurement_Units = Measurement_Units;
            this.Network_Dataset = Network_Dataset;
            this.Output_Geodatabase = Output_Geodatabase;
            this.Output_Routes_Name = Output_Routes_Name;
            this.Output_Directions_Name = Output_Directions_Name;
            this.Output_Closest_Facilities_Name = Output_Closest_Facilities_Name;
        }

        /// <summary>
        /// Object-typed slots store whatever is assigned, unchanged; nothing here checks or
        /// converts the type.
        /// </summary>
        public object Incidents 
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

        public object Facilities 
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
        /// String getters use "as", so a slot that is null or holds a non-string value returns null
        /// instead of throwing.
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

        public string Output_Routes_Name 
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

        public string Output_Closest_Facilities_Name 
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
        /// The getter unboxes slot 8. On a slot that was never set it throws
        /// NullReferenceException. If the slot holds a boxed value of another type, such as a long
        /// written through ParameterInfo, it throws InvalidCastException.
        /// </summary>
        public int Number_of_Facilities_to_Find 
        {
            get
            {
                return (int)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>
        /// Follows the same unboxing rule, but for double. A boxed int 5 written into slot 9
        /// through ParameterInfo makes this cast fail rather than convert to 5.0.
        /// </summary>
        public double Default_Cutoff 
        {
            get
            {
                return (double)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public string Travel_Direction 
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

        /// <summary>
        /// Typed as object rather than a date type, so any value a caller assigns is passed along
        /// as given.
        /// </summary>
        public object Time_of_Day 
        {
            get
            {
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public string Time_of_Day_Usage 
        {
            get
            {
                return m_gpParameters[12] as string;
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

        public string Populate_Directions 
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

        public string Directions_Language 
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

        public string Directions_Distance_Units 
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

        public string Directions_Style_Name 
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

        public int Maximum_Features_Affected_by_Point_Barriers 
        {
            get
            {
                return (int)m_gpParameters[34];
            }
            set
            {
                m_gpParameters[34] = value;
            }
        }

        public int Maximum_Features_Affected_by_Line_Barriers 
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

        public int Maximum_Features_Affected_by_Polygon_Barriers 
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

        /// <summary>
        /// Slot 37 is independent of Number_of_Facilities_to_Find at slot 8 and
        /// Maximum_Facilities_to_Find at slot 38; setting one never changes the others.
        /// </summary>
        public int Maximum_Facilities 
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

        public int Maximum_Facilities_to_Find 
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

        public int Maximum_Incidents 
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
        /// Unset reads throw, just as they do for Default_Cutoff, because slot 40 starts null.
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
        /// This class never writes slot 43 itself, so the property stays null until a caller, or a
        /// holder of the ParameterInfo array, puts a string there.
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
        /// Each read fetches slot 44 at the time of the call with no caching, so it reflects any
        /// later write to the shared array.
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

        public object Output_Directions 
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

        public object Output_Closest_Facilities 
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

        public string Overrides 
        {
            get
            {
                return m_gpParameters[47] as string;
            }
            set
            {
                m_gpParameters[47] = value;
            }
        }

        public string Save_Route_Data 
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

        public object Output_Network_Analysis_Layer 
        {
            get
            {
                return m_gpParameters[49];
            }
            set
            {
                m_gpParameters[49] = value;
            }
        }

        /// <summary>
        /// Index 50 is the last slot. A parameter added after it needs the array size raised in
        /// both constructors; otherwise its accessor throws IndexOutOfRangeException.
        /// </summary>
        public object Output_Route_Data 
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
            // Accepts null or any string without checks, and affects only this instance. Other
            // instances keep the directory they resolved when they were constructed.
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
            // The value is a fixed literal for every instance, so only the directory part of the
            // toolbox location can vary.
            get
            {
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
                return "FindClosestFacilities";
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
                // FindRoutes and SolveLocationAllocation return this same alias, so the three
                // tools differ only by ToolName.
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
                // Returns the field itself, not a copy. For example, after parameters[9] = 2.5 is
                // written through this array, Default_Cutoff reads back 2.5. Writing elements
                // directly bypasses the typed setters.
                return m_gpParameters;
            }
        }
        
        /// <summary>
        /// Starts from the placeholder literal and replaces it only when three conditions hold: the
        /// config file exists, it has a configuration/toolbox element, and that element carries a
        /// directory attribute. If any of these is missing, the literal is returned unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the full path of the assembly file, so for Tools.dll the file looked up
            // is Tools.dll.config in the same folder.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            // FileInfo.Exists returns false rather than throwing for a missing file, so when no
            // config file is present, XML parsing is skipped entirely.
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument configFileXml = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities the file refers
                // to; only the file's own content is parsed.
                configFileXml.XmlResolver = null;
                // Malformed XML throws XmlException here. Nothing catches it, so the exception
                // propagates out of the constructor that called this method.
                configFileXml.Load(configFile);
                // The path is evaluated from the document node, so it matches only a root element
                // named configuration that has a toolbox child. If there are several toolbox
                // children, the first in document order is used. Element names are case-sensitive.
                System.Xml.XmlNode configNode = configFileXml.SelectSingleNode("configuration/toolbox");

                // Both checks are needed. A missing element leaves configNode null, and a missing
                // attribute makes the indexer return null; either would throw on the .Value access
                // below.
                if (configNode != null && configNode.Attributes["directory"] != null)
                {
                    // The attribute text is used verbatim, with no trimming and no check that the
                    // folder exists.
                    directory = configNode.Attributes["directory"].Value;
                }
            }

            return directory;
        }
    }
}
