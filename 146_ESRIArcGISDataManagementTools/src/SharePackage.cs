/*
 * Holds the nine arguments of the SharePackage tool in a fixed-position object array behind typed
 * properties and reports toolbox, tool name and alias through IGPProcess. Each property maps to
 * one slot, and ParameterInfo returns that same array, including whatever was given as password.
 * Both constructors resolve the toolbox directory from the assembly's .config file. The
 * five-argument form fills slots 0 to 4 and leaves credits, @public, groups and out_results null.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class SharePackage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Nine slots, 0 to 8, in property order as seen through ParameterInfo.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;
        /// <summary>
        /// All slots start null and must be assigned before use.
        /// </summary>
        public SharePackage()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Assigns through the properties, so each argument lands in its mapped slot 0 to 4.
        /// </summary>
        public SharePackage(object in_package, string username, object password, string summary, string tags)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_package = in_package;
            this.username = username;
            this.password = password;
            this.summary = summary;
            this.tags = tags;

        }
            public object in_package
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
            public string username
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
            /// <summary>
            /// Typed as object, so the value is stored and returned without conversion.
            /// </summary>
            public object password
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
            public string summary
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
            public string tags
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
            /// <summary>
            /// Slot 5 is not set by either constructor.
            /// </summary>
            public string credits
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
            /// The @ prefix lets the C# keyword public serve as the property name; callers write
            /// obj.@public.
            /// </summary>
            public string @public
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
            /// Accepts any object; slot 7 is never set by a constructor.
            /// </summary>
            public object groups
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
            /// <summary>
            /// The getter uses as, so a non-string in slot 8 reads as null.
            /// </summary>
            public string out_results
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
                return "SharePackage"; 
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
                // Live array: it holds every assigned argument, and writes through it change what
                // the properties return.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Returned as is when the config file is absent or has no toolbox element.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll becomes Tools.dll.config in the same folder.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // Only the first configuration/toolbox element counts; its directory attribute
                    // is used verbatim.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
