/*
 * Wraps the eighteen arguments of the BuildPyramidsandStatistics tool in a fixed-position object
 * array, exposed through the IGPProcess members as typed properties. Each property maps to one
 * slot. String properties read back with as, so a wrongly typed slot gives null. The four int
 * properties unbox, so the slot must already hold a boxed int. ParameterInfo hands out the same
 * array the properties use, so the two views always agree. Both constructors size the array and
 * resolve the toolbox directory from the assembly's .config file. The one-argument form fills only
 * slot 0.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class BuildPyramidsandStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// The length of 18 covers indexes 0 to 17. A property added beyond 17 needs this size
        /// raised in both constructors.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// Resolved from the config file at construction; ToolboxDirectory can override it
        /// afterwards.
        /// </summary>
        private string m_ToolboxDirectory;
        /// <summary>
        /// All eighteen slots start null, including the int ones, whose getters cannot be read
        /// until they are set.
        /// </summary>
        public BuildPyramidsandStatistics()
        {
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Only in_workspace is assigned; the other seventeen slots remain null.
        /// </summary>
        public BuildPyramidsandStatistics(object in_workspace)
        {
            m_gpParameters = new object[18];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;

        }
            public object in_workspace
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
            /// <summary>
            /// String getters use as, so slot 1 returns null both when unset and when it holds a
            /// non-string put there through ParameterInfo.
            /// </summary>
            public string include_subdirectories
        {
          get
          {
            return  m_gpParameters[1] as string;
          }
          set 
          {
            m_gpParameters[1] = value;
          }
        }
            public string build_pyramids
        {
          get
          {
            return  m_gpParameters[2] as string;
          }
          set 
          {
            m_gpParameters[2] = value;
          }
        }
            public string calculate_statistics
        {
          get
          {
            return  m_gpParameters[3] as string;
          }
          set 
          {
            m_gpParameters[3] = value;
          }
        }
            /// <summary>
            /// Slot 4 is named BUILD_ON_SOURCE as it stands; it behaves like the other string
            /// slots.
            /// </summary>
            public string BUILD_ON_SOURCE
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
            public string block_field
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
            public string estimate_statistics
        {
          get
          {
            return  m_gpParameters[6] as string;
          }
          set 
          {
            m_gpParameters[6] = value;
          }
        }
            /// <summary>
            /// Unboxing requires a boxed int. Reading while slot 7 is still null throws
            /// NullReferenceException, and a boxed long or string placed through ParameterInfo
            /// throws InvalidCastException.
            /// </summary>
            public int x_skip_factor
        {
          get
          {
            return  (int)m_gpParameters[7];
          }
          // The int is boxed when stored, so later reads of ParameterInfo see an Int32 object in
          // slot 7.
          set 
          {
            m_gpParameters[7] = value;
          }
        }
            /// <summary>
            /// Same unboxing rule as x_skip_factor, applied to slot 8.
            /// </summary>
            public int y_skip_factor
        {
          get
          {
            return  (int)m_gpParameters[8];
          }
          set 
          {
            m_gpParameters[8] = value;
          }
        }
            public object ignore_values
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
            /// <summary>
            /// Slot 10 must be set before reading, or the cast of null throws.
            /// </summary>
            public int pyramid_level
        {
          get
          {
            return  (int)m_gpParameters[10];
          }
          set 
          {
            m_gpParameters[10] = value;
          }
        }
            public string SKIP_FIRST
        {
          get
          {
            return  m_gpParameters[11] as string;
          }
          set 
          {
            m_gpParameters[11] = value;
          }
        }
            public string resample_technique
        {
          get
          {
            return  m_gpParameters[12] as string;
          }
          set 
          {
            m_gpParameters[12] = value;
          }
        }
            public string compression_type
        {
          get
          {
            return  m_gpParameters[13] as string;
          }
          set 
          {
            m_gpParameters[13] = value;
          }
        }
            /// <summary>
            /// Slot 14 follows the same rule: assign before reading, and only a boxed int unboxes
            /// here.
            /// </summary>
            public int compression_quality
        {
          get
          {
            return  (int)m_gpParameters[14];
          }
          set 
          {
            m_gpParameters[14] = value;
          }
        }
            public string skip_existing
        {
          get
          {
            return  m_gpParameters[15] as string;
          }
          set 
          {
            m_gpParameters[15] = value;
          }
        }
            public object out_workspace
        {
          get
          {
            return  m_gpParameters[16];
          }
          set 
          {
            m_gpParameters[16] = value;
          }
        }
            public object where_clause
        {
          get
          {
            return  m_gpParameters[17];
          }
          set 
          {
            m_gpParameters[17] = value;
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
                return "BuildPyramidsandStatistics"; 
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
            // Hands back the live array: null entries are the slots never assigned, and writes
            // here are seen by the properties.
            get
            {
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Kept unchanged unless the config file holds a configuration/toolbox element.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends .config to the full assembly path, e.g. Tools.dll becomes Tools.dll.config
            // beside it.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // Clearing the resolver stops Load from retrieving external DTDs or entities named
                // in the file.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                // XPath from the document root; only the first toolbox element under configuration
                // is read.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // The attribute text is used verbatim as the directory.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
