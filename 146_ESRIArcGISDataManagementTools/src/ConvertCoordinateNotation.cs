/*
 * Holds the ten arguments of the ConvertCoordinateNotation tool in a fixed-position object array
 * behind typed properties, and reports toolbox name, tool name and alias through IGPProcess. Every
 * property maps to one slot. ParameterInfo exposes the array itself, so it and the properties
 * share one state. Both constructors create the ten-slot array and resolve the toolbox directory
 * from the assembly's .config file. The six-argument form fills slots 0 to 5, and id_field,
 * spatial_reference, in_coor_system and exclude_invalid_records remain null until set.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class ConvertCoordinateNotation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index order is the order seen through ParameterInfo. The length of 10 must stay above
        /// the highest index used (9).
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// Computed once in each constructor from the config file, unless replaced through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;
        public ConvertCoordinateNotation()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Goes through the properties so that each argument lands in its mapped slot; slots 6 to 9
        /// stay null.
        /// </summary>
        public ConvertCoordinateNotation(object in_table, object out_featureclass, object x_field, object y_field, string input_coordinate_format, string output_coordinate_format)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.out_featureclass = out_featureclass;
            this.x_field = x_field;
            this.y_field = y_field;
            this.input_coordinate_format = input_coordinate_format;
            this.output_coordinate_format = output_coordinate_format;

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
            /// <summary>
            /// A non-string value placed in slot 4 through ParameterInfo reads back as null because
            /// the getter uses as.
            /// </summary>
            public string input_coordinate_format
        {
          get
          {
            return  m_gpParameters[4] as string;
          }
          set 
          {
            m_gpParameters[4] = value;
          }
        }
            public string output_coordinate_format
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
            public object id_field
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
            /// <summary>
            /// Slot 7 accepts any object and returns it unchanged; no conversion happens here.
            /// </summary>
            public object spatial_reference
        {
          get
          {
            return  m_gpParameters[7];
          }
          set 
          {
            m_gpParameters[7] = value;
          }
        }
            public object in_coor_system
        {
          get
          {
            return  m_gpParameters[8];
          }
          set 
          {
            m_gpParameters[8] = value;
          }
        }
            /// <summary>
            /// Slot 9 is never set by a constructor, so it reads as null until assigned.
            /// </summary>
            public string exclude_invalid_records
        {
          get
          {
            return  m_gpParameters[9] as string;
          }
          set 
          {
            m_gpParameters[9] = value;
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
                return "ConvertCoordinateNotation"; 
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
            get
            {
                // Returns the live array rather than a copy, with null in every slot not yet
                // assigned.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Stays the result when the config file is absent or lacks configuration/toolbox.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the full assembly path, so the config sits beside the DLL, e.g.
            // Tools.dll.config.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // Without a resolver, Load does not follow external DTD or entity references in
                // the file.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                // SelectSingleNode returns only the first match, so a second toolbox element has
                // no effect.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // Uses the directory attribute text exactly as written.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
