/*
 * Represents a call to the batch address geocoding tool as an IGPProcess. Seven parameter slots
 * back the properties, and ParameterInfo exposes that same array. Both constructors resolve the
 * toolbox directory first. The four-argument one then fills slots 0 to 3, leaving the relationship
 * type, country and location type slots null. Toolbox name, tool name and alias are constants, so
 * only the parameters and directory vary per instance.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class GeocodeAddresses : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GeocodeAddresses()
        {
            // Seven slots match the seven parameter properties, indices 0 to 6. A property reading
            // past this size would throw IndexOutOfRangeException.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GeocodeAddresses(object in_table, object address_locator, object in_address_fields, object out_feature_class)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.address_locator = address_locator;
            this.in_address_fields = in_address_fields;
            this.out_feature_class = out_feature_class;
        }

        #region Properties
        public object in_table
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object address_locator
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_address_fields
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_feature_class
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string out_relationship_type
        {
            // The "as" cast gives null both for an empty slot and for a non-string object placed
            // in the slot through ParameterInfo.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Unlike its string neighbours, this slot is typed object, so any value is stored and
        /// returned unchanged.
        /// </summary>
        public object country
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string location_type
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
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
            get { return "GeocodeAddresses"; } 
        }

        public string Alias
        {
            get { return "geocoding"; } 
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; } 
        } 
        #endregion

        #region private members

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly's full file path plus ".config". For example,
            // Geocoding.dll is read as Geocoding.dll.config in the same folder.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox"); 
                if(node != null)
                {
                    // The attribute text is used as given, with no check that the folder exists.
                    directory = node.Attributes["directory"].Value; 
                }
            }

            return directory; 
        }

        #endregion
    }
}
