/*
 * Stores the thirteen arguments of the MakeMosaicLayer tool in a fixed-position object array
 * behind typed properties and reports the toolbox, tool name and alias through IGPProcess. Each
 * property owns one slot. The string getters return null for a non-string value, while cell_size
 * unboxes and so needs a boxed double. ParameterInfo exposes the live array that the properties
 * read and write. Both constructors resolve the toolbox directory from the assembly's .config
 * file. The two-argument form fills only the input dataset and output layer slots.
 */
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class MakeMosaicLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 13 covers indexes 0 to 12; a property beyond 12 needs this size raised in both
        /// constructors.
        /// </summary>
        private object[] m_gpParameters;

        private string m_ToolboxDirectory;
        /// <summary>
        /// All thirteen slots start null, including cell_size, which cannot be read until it is
        /// set.
        /// </summary>
        public MakeMosaicLayer()
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Fills slots 0 and 1 only; slots 2 to 12 stay null.
        /// </summary>
        public MakeMosaicLayer(object in_mosaic_dataset, object out_mosaic_layer)
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.out_mosaic_layer = out_mosaic_layer;

        }
            public object in_mosaic_dataset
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
            public object out_mosaic_layer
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
            public object where_clause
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
            public object template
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
            /// Typed as object, so any value is stored and returned as is.
            /// </summary>
            public object band_index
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
            /// The getter uses as, so slot 5 reads as null if it holds something other than a
            /// string.
            /// </summary>
            public string mosaic_method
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
            public string order_field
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
            public string order_base_value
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
            public string lock_rasterid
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
            public string sort_order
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
            public string mosaic_operator
        {
          get
          {
            return  m_gpParameters[10] as string;
          }
          set 
          {
            m_gpParameters[10] = value;
          }
        }
            /// <summary>
            /// Unboxes slot 11. While it is null this throws NullReferenceException, and a boxed
            /// int or float written through ParameterInfo throws InvalidCastException, since only
            /// an exact double unboxes.
            /// </summary>
            public double cell_size
        {
          get
          {
            return  (double)m_gpParameters[11];
          }
          // A double assigned here is boxed, so ParameterInfo shows a Double object at index 11.
          set 
          {
            m_gpParameters[11] = value;
          }
        }
            /// <summary>
            /// Slot 12 is the last index, matching the array length of 13.
            /// </summary>
            public string processing_template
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
                return "MakeMosaicLayer"; 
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
                // The same array instance on each call; unset slots appear as null.
                return m_gpParameters;
            }
        }
        //resolves the toolboxLocation using the assembly's .config file
        private string ResolveDirectory()
        {
            // Kept when no config file or no configuration/toolbox element is found.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll yields Tools.dll.config in the same directory.
            string sAssemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sAssemblyLocation);
            if (fi.Exists == true)
            {
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                // Without a resolver, Load does not fetch external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(sAssemblyLocation);
                // Only the first toolbox element under configuration is examined.
                System.Xml.XmlNode xNode = xDoc.SelectSingleNode("configuration/toolbox");
                if (xNode != null)
                {
                    // The directory attribute text replaces the default exactly as written.
                    sDirectory = xNode.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
    }
}
