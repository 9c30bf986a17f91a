/*
 * Keeps the nine arguments of the XYToLine tool in a fixed-position object array with one typed
 * property per slot, and reports toolbox name, tool name and alias through IGPProcess.
 * ParameterInfo returns that same array, so property writes and array contents always match. Both
 * constructors size the array at 9 and resolve the toolbox directory from the assembly's .config
 * file. The six-argument form fills the table, output and four coordinate-field slots, and
 * line_type, id_field and spatial_reference stay null until set.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class XYToLine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots 0 to 8 in property order; the length of 9 in both constructors must cover index 8.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// Resolved once per instance and replaceable through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;
        /// <summary>
        /// Every slot starts null.
        /// </summary>
        public XYToLine()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Fills slots 0 to 5 through the properties; slots 6 to 8 stay null.
        /// </summary>
        public XYToLine(object in_table, object out_featureclass, object startx_field, object starty_field, object endx_field, object endy_field)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.out_featureclass = out_featureclass;
            this.startx_field = startx_field;
            this.starty_field = starty_field;
            this.endx_field = endx_field;
            this.endy_field = endy_field;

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
            /// <summary>
            /// Typed as object, so any value is stored and returned without conversion.
            /// </summary>
            public object startx_field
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
            public object starty_field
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
            public object endx_field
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
            public object endy_field
        {
          get
          {
            return  m_gpParameters[5];
          }
          set 
          {
            m_gpParameters[5] = value;
          }
        }
            /// <summary>
            /// The getter uses as, so a non-string in slot 6 reads as null.
            /// </summary>
            public string line_type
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
            public object id_field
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
            /// Slot 8 is the highest index used.
            /// </summary>
            public object spatial_reference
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
                return "XYToLine"; 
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
                // Live array: null marks each unassigned slot, and writes through it are seen by
                // the properties.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Returned unchanged unless the config file overrides it.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Appends .config to the full assembly path, e.g. Tools.dll becomes Tools.dll.config.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                // Only the first configuration/toolbox element is examined.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // The directory attribute's text is used exactly as written.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
