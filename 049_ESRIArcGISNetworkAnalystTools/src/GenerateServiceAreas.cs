/*
 * Represents one call to the GenerateServiceAreas tool of the Network Analyst Tools toolbox in the
 * shape IGPProcess asks for: fixed toolbox, tool and alias names, a toolbox directory and an
 * ordered argument array. The 41 arguments sit in a single object array, and each property reads
 * and writes one hard-coded index of it, so the index decides the argument's position in
 * ParameterInfo. The five-argument constructor fills indices 0 to 4. Everything from 5 to 40 stays
 * null until a property, or a caller holding ParameterInfo, sets it. String properties read unset
 * slots as null, while the int and double properties unbox and throw on them.
 */
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;

using System.Xml;
using System.Reflection;
using System.IO;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class GenerateServiceAreas : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Fields
        /// <summary>
        /// Indexed 0 to 40; it is allocated only in the constructors and never reassigned, so every
        /// reference ParameterInfo returns stays bound to this instance's values.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set once by ResolveDirectory during construction and afterwards only through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors
        public GenerateServiceAreas()
        {
            // Length 41 is one past the highest index used (40, for
            // Output_Network_Analysis_Layer); a property at index 41 would need this raised in
            // both constructors.
            m_gpParameters = new object[41];
            // The config lookup runs per instance, so each new object rereads the file.
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Arguments go to indices 0 to 4 in order, e.g. Network_Dataset to 3 and Service_Areas to
        /// 4.
        /// </summary>
        public GenerateServiceAreas(object Facilities, string Break_Values, string Break_Units, object Network_Dataset, object Service_Areas)
        {
            m_gpParameters = new object[41];
            m_ToolboxDirectory = ResolveDirectory();
            // Assigning through the setters keeps the index mapping in one place; a null argument
            // is simply stored as null.
            this.Facilities = Facilities;
            this.Break_Values = Break_Values;
            this.Break_Units = Break_Units;
            this.Network_Dataset = Network_Dataset;
            this.Service_Areas = Service_Areas;
        }
        #endregion

        #region Properties
        public object Facilities
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string Break_Values
        {
            // "as string" returns null for an unset slot and for any non-string value alike.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string Break_Units
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object Network_Dataset
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object Service_Areas
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string Travel_Direction
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Typed object, so whatever value is stored comes back exactly as it was put in, without
        /// filtering.
        /// </summary>
        public object Time_of_Day
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string UTurn_Policy
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public object Point_Barriers
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object Line_Barriers
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public object Polygon_Barriers
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public string Time_Attribute
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        public string Time_Attribute_Units
        {
            get { return m_gpParameters[12] as string; }
            set { m_gpParameters[12] = value; }
        }

        public string Distance_Attribute
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public string Distance_Attribute_Units
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public string Use_Hierarchy_in_Analysis
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        public object Restrictions
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        public object Attribute_Parameter_Values
        {
            get { return m_gpParameters[17]; }
            set { m_gpParameters[17] = value; }
        }

        public object Maximum_Snap_Tolerance
        {
            get { return m_gpParameters[18]; }
            set { m_gpParameters[18] = value; }
        }

        public string Exclude_Restricted_Portions_of_the_Network
        {
            get { return m_gpParameters[19] as string; }
            set { m_gpParameters[19] = value; }
        }

        public string Feature_Locator_WHERE_Clause
        {
            get { return m_gpParameters[20] as string; }
            set { m_gpParameters[20] = value; }
        }

        public string Polygons_for_Multiple_Facilities
        {
            get { return m_gpParameters[21] as string; }
            set { m_gpParameters[21] = value; }
        }

        public string Polygon_Overlap_Type
        {
            get { return m_gpParameters[22] as string; }
            set { m_gpParameters[22] = value; }
        }

        public string Detailed_Polygons
        {
            get { return m_gpParameters[23] as string; }
            set { m_gpParameters[23] = value; }
        }

        public object Polygon_Trim_Distance
        {
            get { return m_gpParameters[24]; }
            set { m_gpParameters[24] = value; }
        }

        public object Polygon_Simplification_Tolerance
        {
            get { return m_gpParameters[25]; }
            set { m_gpParameters[25] = value; }
        }

        /// <summary>
        /// Unboxes directly: on a new instance slot 26 is null and this throws
        /// NullReferenceException; a boxed long or double put in through ParameterInfo throws
        /// InvalidCastException, although the setter itself always stores a boxed int.
        /// </summary>
        public int Maximum_Facilities
        {
            get { return (int)m_gpParameters[26]; }
            set { m_gpParameters[26] = value; }
        }

        public int Maximum_Number_of_Breaks
        {
            get { return (int)m_gpParameters[27]; }
            set { m_gpParameters[27] = value; }
        }

        /// <summary>
        /// Indices 26 to 30 all follow this int unboxing rule, so each must be assigned before it
        /// is read.
        /// </summary>
        public int Maximum_Features_Affected_by_Point_Barriers
        {
            get { return (int)m_gpParameters[28]; }
            set { m_gpParameters[28] = value; }
        }

        public int Maximum_Features_Affected_by_Line_Barriers
        {
            get { return (int)m_gpParameters[29]; }
            set { m_gpParameters[29] = value; }
        }

        public int Maximum_Features_Affected_by_Polygon_Barriers
        {
            get { return (int)m_gpParameters[30]; }
            set { m_gpParameters[30] = value; }
        }

        /// <summary>
        /// Unboxing to double needs a boxed double: a boxed int such as 30 placed through
        /// ParameterInfo throws InvalidCastException instead of becoming 30.0.
        /// </summary>
        public double Maximum_Break_Time_Value
        {
            get { return (double)m_gpParameters[31]; }
            set { m_gpParameters[31] = value; }
        }

        public double Maximum_Break_Distance_Value
        {
            get { return (double)m_gpParameters[32]; }
            set { m_gpParameters[32] = value; }
        }

        /// <summary>
        /// Indices 31 to 34 share this double rule, and neither constructor writes any of them.
        /// </summary>
        public double Force_Hierarchy_beyond_Break_Time_Value
        {
            get { return (double)m_gpParameters[33]; }
            set { m_gpParameters[33] = value; }
        }

        public double Force_Hierarchy_beyond_Break_Distance_Value
        {
            get { return (double)m_gpParameters[34]; }
            set { m_gpParameters[34] = value; }
        }

        /// <summary>
        /// Back to string storage, so unlike indices 26 to 34 this getter returns null rather than
        /// throwing when the slot is unset.
        /// </summary>
        public string Save_Output_Network_Analysis_Layer
        {
            get { return m_gpParameters[35] as string; }
            set { m_gpParameters[35] = value; }
        }

        public string Time_Zone_for_Time_of_Day
        {
            get { return m_gpParameters[36] as string; }
            set { m_gpParameters[36] = value; }
        }

        public string Travel_Mode
        {
            get { return m_gpParameters[37] as string; }
            set { m_gpParameters[37] = value; }
        }

        /// <summary>
        /// Stored like any other slot; nothing in the class writes it, so it stays null unless set
        /// from outside.
        /// </summary>
        public string Solve_Succeeded
        {
            get { return m_gpParameters[38] as string; }
            set { m_gpParameters[38] = value; }
        }

        public string Overrides
        {
            get { return m_gpParameters[39] as string; }
            set { m_gpParameters[39] = value; }
        }

        /// <summary>
        /// Index 40 is the last slot the array can hold.
        /// </summary>
        public object Output_Network_Analysis_Layer
        {
            get { return m_gpParameters[40]; }
            set { m_gpParameters[40] = value; }
        }

        /// <summary>
        /// Gets or sets the tool directory.
        /// </summary>
        public string ToolboxDirectory
        {
            // The setter overrides the directory ResolveDirectory chose, for this instance only;
            // the path isn't checked.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            // Constant, unaffected by any argument value.
            get { return "Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "GenerateServiceAreas"; }
        }

        public string Alias
        {
            get { return "na"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, not a copy, so edits through it and through the properties
            // are visible to each other.
            get { return m_gpParameters; }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Produces the configured directory only if a ".config" file named after the executing
        /// assembly (e.g. Tools.dll → Tools.dll.config) exists and holds a configuration/toolbox
        /// element; otherwise the marker string is returned.
        /// </summary>
        private string ResolveDirectory()
        {
            // We'll default to a special value, assuming that the location is never
            // going to be set to this
            var toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Load the path from config file, if it exists
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // FileInfo.Exists is false both for a missing file and for a path that names a
            // directory, so both fall back to the marker.
            if (new System.IO.FileInfo(assemblyPath).Exists)
            {
                var assemblyConfig = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities.
                assemblyConfig.XmlResolver = null;
                // Malformed XML throws here, and the exception escapes the constructor.
                assemblyConfig.Load(assemblyPath);
                // The path is relative to the document node, so it matches only a root element
                // named configuration; with several toolbox children, the first is used.
                XmlNode toolboxLocNode = assemblyConfig.SelectSingleNode("configuration/toolbox");
                if (toolboxLocNode != null)
                {
                    // A toolbox element missing the directory attribute gives a null attribute, so
                    // reading Value throws NullReferenceException.
                    toolboxDirectory = toolboxLocNode.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }
        #endregion
    }
}
