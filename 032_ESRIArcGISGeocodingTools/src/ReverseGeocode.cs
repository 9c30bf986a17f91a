/*
 * Represents a call to the reverse geocoding tool as an IGPProcess over seven parameter slots. The
 * four-argument constructor does not fill slots in order. It sets slots 0, 1, 2 and 4, skipping
 * address_type at slot 3, and leaves feature_type and location_type null. Typed properties and
 * ParameterInfo both read and write the same array. The toolbox directory comes from an optional
 * config file read during construction.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class ReverseGeocode : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ReverseGeocode()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The argument order is not the slot order. search_distance, the fourth argument, goes to
        /// slot 4, while slot 3 is left for address_type.
        /// </summary>
        public ReverseGeocode(object in_features, object in_address_locator, object out_feature_class, object search_distance)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.in_address_locator = in_address_locator;
            this.out_feature_class = out_feature_class;
            this.search_distance = search_distance;
        }

        #region Properties
        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_address_locator
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string address_type
        {
            // Slot 3 is read back as a string, so a non-string value stored through ParameterInfo
            // reads here as null.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object search_distance
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// feature_type is typed object, unlike the string-typed address_type and location_type, so
        /// any value passes through.
        /// </summary>
        public object feature_type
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
            get { return "ReverseGeocode"; } 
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
            // Returned unchanged when no config file exists beside the assembly or when it lacks a
            // configuration/toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            // Only the file's existence is tested here. An unreadable or malformed file still
            // reaches Load, and the exception propagates from the constructor.
            if (new System.IO.FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox"); 
                if(node != null)
                {
                    directory = node.Attributes["directory"].Value; 
                }
            }

            return directory; 
        }

        #endregion
    }
}
