/*
 * Represents a call to the address rematch tool as an IGPProcess with three parameter slots: the
 * input geocoded feature class, a where clause and an output feature class. The one-argument
 * constructor fills only the input slot. Each constructor resolves the toolbox directory from an
 * optional config file. ParameterInfo returns the array the properties share.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class RematchAddresses : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RematchAddresses()
        {
            // Three slots back indices 0 to 2. Slots 1 and 2 remain null after either constructor.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RematchAddresses(object in_geocoded_feature_class)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_geocoded_feature_class = in_geocoded_feature_class;
        }

        #region Properties
        public object in_geocoded_feature_class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Typed object, so the clause is stored as passed, whether it is a string or another
        /// value.
        /// </summary>
        public object in_where_clause
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_geocoded_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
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
            get { return "RematchAddresses"; } 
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
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);

                // When several toolbox elements exist, SelectSingleNode takes the first in
                // document order.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox"); 
                if(node != null)
                {
                    // A directory attribute that is present but empty gives an empty string, which
                    // replaces the placeholder.
                    directory = node.Attributes["directory"].Value; 
                }
            }

            return directory; 
        }

        #endregion
    }
}
