/*
 * Keeps the six arguments of the MinimumBoundingGeometry tool in a fixed-position object array,
 * read and written through one property per slot, and reports toolbox, tool name and alias through
 * IGPProcess. ParameterInfo returns the same array, so properties and array never diverge. Both
 * constructors resolve the toolbox directory from the assembly's .config file. The two-argument
 * form sets the input and output slots and leaves geometry_type, group_option, group_field and
 * mbg_fields_option null.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class MinimumBoundingGeometry : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Indexes 0 to 5 in property order; the length of 6 in both constructors must cover them.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;
        /// <summary>
        /// Every slot starts null and must be assigned before use.
        /// </summary>
        public MinimumBoundingGeometry()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Assigns through the properties, filling slots 0 and 1; the other four stay null.
        /// </summary>
        public MinimumBoundingGeometry(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;

        }
            public object in_features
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
            public object out_feature_class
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
            /// <summary>
            /// The getter uses as, so a non-string in slot 2 reads back as null.
            /// </summary>
            public string geometry_type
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
            public string group_option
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
            /// Accepts any object, unlike the string-typed neighbours in slots 3 and 5.
            /// </summary>
            public object group_field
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
            /// Slot 5 is the highest index used.
            /// </summary>
            public string mbg_fields_option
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
                return "MinimumBoundingGeometry"; 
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
                // Live array, not a copy; null marks each slot never assigned.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Returned unchanged when the config file does not override it.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends .config to the assembly's full path, e.g. Tools.dll becomes
            // Tools.dll.config.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // No resolver, so external DTDs or entities in the file are not fetched.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // Uses the first configuration/toolbox element's directory attribute verbatim.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
