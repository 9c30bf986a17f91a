/*
 * Wraps one geocoding tool call as an IGPProcess. Callers fill parameter slots through typed
 * properties, and a geoprocessor reads the filled array back through ParameterInfo, along with the
 * fixed toolbox name, tool name and alias. Both constructors allocate the six-slot array and
 * resolve the toolbox directory before any property is set. The four-argument constructor fills
 * slots 0 to 3, and slots 4 and 5 stay null until their properties are assigned.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CreateAddressLocator : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Backing store for every parameter property. Each property owns one fixed index, so
        /// moving an index changes which ParameterInfo slot a value lands in.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateAddressLocator()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateAddressLocator(object in_address_locator_style, object in_reference_data, object in_field_map, object out_address_locator)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_address_locator_style = in_address_locator_style;
            this.in_reference_data = in_reference_data;
            this.in_field_map = in_field_map;
            this.out_address_locator = out_address_locator;
        }

        #region Properties
        public object in_address_locator_style
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_reference_data
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_field_map
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_address_locator
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string config_keyword
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string enable_suggestions
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Geocoding Tools.tbx"; } 
        }

        public string ToolName
        {
            get { return "CreateAddressLocator"; } 
        }

        public string Alias
        {
            get { return "geocoding"; } 
        }

        public object[] ParameterInfo
        {
            // Returns the live array rather than a copy, so properties assigned after this call
            // still show through the returned reference.
            get { return m_gpParameters; } 
        } 
        #endregion

        #region private members

        /// <summary>
        /// Returns the placeholder string unless a config file named after the assembly exists and
        /// holds a configuration/toolbox element. For an assembly at Tools.dll, the file read is
        /// Tools.dll.config.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox"); 
                if(node != null)
                {
                    // If the toolbox element has no directory attribute, the indexer yields null
                    // and this line throws a NullReferenceException out of the constructor.
                    directory = node.Attributes["directory"].Value; 
                }
            }

            return directory; 
        }

        #endregion
    }
}
