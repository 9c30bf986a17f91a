/*
 * Carries the three arguments of the UncompressFileGeodatabaseData tool in a fixed-position object
 * array behind typed properties, reported through IGPProcess with toolbox name, tool name and
 * alias. in_data, config_keyword and out_data map to slots 0, 1 and 2. ParameterInfo returns the
 * array itself. Both constructors resolve the toolbox directory from the assembly's .config file.
 * The one-argument form sets only in_data.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class UncompressFileGeodatabaseData : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Three slots in property order; adding an argument means enlarging the array in both
        /// constructors.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;
        /// <summary>
        /// All three slots start null.
        /// </summary>
        public UncompressFileGeodatabaseData()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Only slot 0 is assigned; config_keyword and out_data stay null.
        /// </summary>
        public UncompressFileGeodatabaseData(object in_data)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_data = in_data;

        }
            public object in_data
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
            /// The getter uses as, so a non-string in slot 1 returns null.
            /// </summary>
            public string config_keyword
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
            /// Accepts any object and returns it unchanged.
            /// </summary>
            public object out_data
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
                return "UncompressFileGeodatabaseData"; 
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
                // The live array, not a copy; unset slots show as null.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Returned as it stands when the config file gives no toolbox directory.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll gives Tools.dll.config in the same folder.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // No resolver is set, so external DTDs or entities referenced in the file are not
                // fetched.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // Takes the first configuration/toolbox element's directory attribute
                    // verbatim.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
