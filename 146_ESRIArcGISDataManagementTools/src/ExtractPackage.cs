/*
 * Packs the two arguments of the ExtractPackage tool into a fixed-position object array and
 * exposes them, with toolbox name, tool name and alias, through IGPProcess. in_package maps to
 * slot 0 and output_folder to slot 1. ParameterInfo returns the same array. Both constructors
 * resolve the toolbox directory from the assembly's .config file. The two-argument form fills both
 * slots.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class ExtractPackage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Two slots: 0 for in_package and 1 for output_folder. Adding an argument means enlarging
        /// the array in both constructors.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;
        /// <summary>
        /// Both slots start null and must be assigned before use.
        /// </summary>
        public ExtractPackage()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// After this runs, every slot in the array holds a caller value, possibly null if null was
        /// passed.
        /// </summary>
        public ExtractPackage(object in_package, object output_folder)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_package = in_package;
            this.output_folder = output_folder;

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
            /// <summary>
            /// Slot 1 accepts any object and returns it unchanged.
            /// </summary>
            public object output_folder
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
                return "ExtractPackage"; 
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
                // Live array: writing an element through it changes what the properties return.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Returned unchanged unless the config file supplies a toolbox directory.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends .config to the full assembly path, e.g. Tools.dll becomes Tools.dll.config.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // External DTDs or entities referenced in the file are not fetched, because no
                // resolver is set.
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
