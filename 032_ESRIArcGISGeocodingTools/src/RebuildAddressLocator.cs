/*
 * Represents a call to the locator rebuild tool as an IGPProcess with two parameter slots. The
 * single-argument constructor sets only the input locator. Both constructors look up the toolbox
 * directory from an optional XML config file first, falling back to a placeholder. ParameterInfo
 * returns the shared array that the properties write into.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class RebuildAddressLocator : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RebuildAddressLocator()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RebuildAddressLocator(object in_address_locator)
        {
            // Only slot 0 is filled here. Slot 1 stays null until out_address_locator is assigned.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_address_locator = in_address_locator;
        }

        #region Properties
        public object in_address_locator
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Neither constructor sets this slot, so its value comes only from this setter or from
        /// writes through ParameterInfo.
        /// </summary>
        public object out_address_locator
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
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
            get { return "RebuildAddressLocator"; } 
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
            // Location is the loaded assembly's file path, so the config is looked up beside the
            // assembly rather than in the working directory.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);

                // The XPath is relative to the document node, so only a toolbox element directly
                // under a root configuration element matches.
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
