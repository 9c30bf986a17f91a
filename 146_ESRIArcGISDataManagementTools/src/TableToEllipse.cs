/*
 * Collects the eleven arguments of the TableToEllipse tool in a fixed-position object array
 * exposed through typed properties, and reports toolbox name, tool name and alias through
 * IGPProcess. Each property reads and writes one slot, and ParameterInfo returns the array itself.
 * Both constructors create the eleven-slot array and resolve the toolbox directory from the
 * assembly's .config file. The seven-argument form fills slots 0 to 6, and azimuth_field,
 * azimuth_units, id_field and spatial_reference stay null until assigned.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class TableToEllipse : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Indexes 0 to 10; the length of 11 must stay above the highest index used.
        /// </summary>
        private object[] m_gpParameters;

        /// <summary>
        /// Filled by ResolveDirectory in each constructor; ToolboxDirectory may overwrite it.
        /// </summary>
        private string m_ToolboxDirectory;
        /// <summary>
        /// Leaves all eleven slots null.
        /// </summary>
        public TableToEllipse()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Sets the seven arguments through their properties; slots 7 to 10 remain null.
        /// </summary>
        public TableToEllipse(object in_table, object out_featureclass, object x_field, object y_field, object major_field, object minor_field, string distance_units)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.out_featureclass = out_featureclass;
            this.x_field = x_field;
            this.y_field = y_field;
            this.major_field = major_field;
            this.minor_field = minor_field;
            this.distance_units = distance_units;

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
            public object major_field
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
            public object minor_field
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
            /// A non-string in slot 6, placed through ParameterInfo, reads as null because the
            /// getter uses as.
            /// </summary>
            public string distance_units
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
            /// Slot 7 is the first slot no constructor touches.
            /// </summary>
            public object azimuth_field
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
            /// Read with as, so a non-string in slot 8 yields null.
            /// </summary>
            public string azimuth_units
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
            /// <summary>
            /// Slot 10 is the last index, matching the array length of 11.
            /// </summary>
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
                return "TableToEllipse"; 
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
                // Returns the live array; null entries are the slots never assigned.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Stays the result when no config entry overrides it.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the full assembly path, e.g. Tools.dll maps to Tools.dll.config beside
            // it.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // Without a resolver, Load does not fetch external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                // Only the first toolbox element under configuration is read.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // Uses the directory attribute text as written.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
