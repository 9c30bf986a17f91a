/*
 * Describes a call to the tool that combines several address locators, as an IGPProcess over a
 * four-slot parameter array. Typed properties read and write fixed slots, and ParameterInfo hands
 * the same array to the geoprocessor. The toolbox directory is resolved once in each constructor
 * from an optional config file beside the assembly. After that, it changes only through the
 * ToolboxDirectory setter.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class CreateCompositeAddressLocator : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateCompositeAddressLocator()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0, 1 and 3. Slot 2 (in_selection_criteria) sits between them and stays null
        /// unless its property is set.
        /// </summary>
        public CreateCompositeAddressLocator(object in_address_locators, object in_field_map, object out_composite_address_locator)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_address_locators = in_address_locators;
            this.in_field_map = in_field_map;
            this.out_composite_address_locator = out_composite_address_locator;
        }

        #region Properties
        public object in_address_locators
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_field_map
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_selection_criteria
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_composite_address_locator
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Assigning here replaces the resolved value for this instance. ResolveDirectory is not
        /// run again.
        /// </summary>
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
            get { return "CreateCompositeAddressLocator"; } 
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
            // This placeholder is the result whenever the config file is absent or has no toolbox
            // element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A malformed config file makes Load throw, and because this runs from the
                // constructor, the object is never created.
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
