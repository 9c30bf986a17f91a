/*
 * Stores the eleven arguments of the BearingDistanceToLine tool in one fixed-position object array
 * and offers them, with the toolbox name, tool name and alias, through the IGPProcess members.
 * Each named property reads and writes one fixed slot of that array. ParameterInfo returns the
 * array itself, so a value assigned to a property appears at that property's position. Both
 * constructors create the array and resolve the toolbox directory from the assembly's .config file
 * before any property is set. The eight-argument constructor then fills slots 0 to 7 and leaves
 * slots 8 to 10 null until they are assigned.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class BearingDistanceToLine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positions in this array are what callers see through ParameterInfo. The length chosen in
        /// the constructors must exceed the highest index any property uses (10 here), or that
        /// property throws IndexOutOfRangeException.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// Set once per instance by ResolveDirectory and replaceable later through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;
        /// <summary>
        /// Leaves every slot null, so a caller must assign each argument the tool needs before
        /// handing the object on.
        /// </summary>
        public BearingDistanceToLine()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Assigns through the properties rather than indexing the array, so each argument goes to
        /// the slot its property maps to. line_type, id_field and spatial_reference stay null.
        /// </summary>
        public BearingDistanceToLine(object in_table, object out_featureclass, object x_field, object y_field, object distance_field, string distance_units, object bearing_field, string bearing_units)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.out_featureclass = out_featureclass;
            this.x_field = x_field;
            this.y_field = y_field;
            this.distance_field = distance_field;
            this.distance_units = distance_units;
            this.bearing_field = bearing_field;
            // BearingDistanceToLine(...) is the last assignment, so after this constructor
            // returns, slots 0 to 7 hold the caller's arguments in parameter order.
            this.bearing_units = bearing_units;

        }
            public object in_table
        {
          get
          {
            return  m_gpParameters[0];
          }
          set 
          {
            m_gpParameters[0] = value;
          }
        }
            public object out_featureclass
        {
          get
          {
            return  m_gpParameters[1];
          }
          set 
          {
            m_gpParameters[1] = value;
          }
        }
            public object x_field
        {
          get
          {
            return  m_gpParameters[2];
          }
          set 
          {
            m_gpParameters[2] = value;
          }
        }
            public object y_field
        {
          get
          {
            return  m_gpParameters[3];
          }
          set 
          {
            m_gpParameters[3] = value;
          }
        }
            public object distance_field
        {
          get
          {
            return  m_gpParameters[4];
          }
          set 
          {
            m_gpParameters[4] = value;
          }
        }
            /// <summary>
            /// The setter only accepts strings, but the getter uses as, so a non-string written
            /// into slot 5 through ParameterInfo reads back as null instead of throwing.
            /// </summary>
            public string distance_units
        {
          get
          {
            return  m_gpParameters[5] as string;
          }
          set 
          {
            m_gpParameters[5] = value;
          }
        }
            public object bearing_field
        {
          get
          {
            return  m_gpParameters[6];
          }
          set 
          {
            m_gpParameters[6] = value;
          }
        }
            public string bearing_units
        {
          get
          {
            return  m_gpParameters[7] as string;
          }
          set 
          {
            m_gpParameters[7] = value;
          }
        }
            /// <summary>
            /// Slot 8 is not touched by either constructor and stays null until set here.
            /// </summary>
            public string line_type
        {
          get
          {
            return  m_gpParameters[8] as string;
          }
          set 
          {
            m_gpParameters[8] = value;
          }
        }
            public object id_field
        {
          get
          {
            return  m_gpParameters[9];
          }
          set 
          {
            m_gpParameters[9] = value;
          }
        }
            public object spatial_reference
        {
          get
          {
            return  m_gpParameters[10];
          }
          set 
          {
            m_gpParameters[10] = value;
          }
        }
        /// <summary>
        /// Sets or gets the the toolbox containing this tool
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }
        /// <summary>
        /// The name of the .tbx containing this tool
        /// </summary>
        public string ToolboxName
        {
            get 
            {
                return "Data Management Tools.tbx";
            }
        }
        /// <summary>
        /// The tool name
        /// </summary>
        public string ToolName
        {
            get 
            {
                return "BearingDistanceToLine"; 
            }
        }
        /// <summary>
        /// The tool alias
        /// </summary>
        public string Alias
        {
            get 
            {
                return "management";
            }
        }
        /// <summary>
        /// Returns an array containing  the parameters that have been set.  
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the live array, not a copy. Writing an element changes what the matching
            // property returns, and unset slots appear as null.
            get
            {
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Returned as it stands when the config file is missing or has no
            // configuration/toolbox element.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the assembly's full path, so for example Tools.dll gives
            // Tools.dll.config in the same folder.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                // Only the first matching element is used; any later toolbox elements are ignored.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // Replaces the default with the directory attribute's text exactly as written.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
