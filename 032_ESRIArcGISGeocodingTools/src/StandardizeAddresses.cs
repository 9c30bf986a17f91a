/*
 * Represents a call to the address standardization tool as an IGPProcess over six parameter slots.
 * The five-argument constructor fills slots 0 to 4 in argument order, leaving only
 * in_relationship_type at slot 5 null. The toolbox directory is fixed at construction from an
 * optional config file, unless ToolboxDirectory is reassigned later. The name, tool name and alias
 * getters return constants, and ParameterInfo exposes the live parameter array.
 */
namespace ESRI.ArcGIS.GeocodingTools
{ 
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    public class StandardizeAddresses : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public StandardizeAddresses()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Argument order matches slot order 0 to 4, so each argument goes to the slot of its
        /// same-named property.
        /// </summary>
        public StandardizeAddresses(object in_address_data, object in_input_address_fields, object in_address_locator_style, object in_output_address_fields, object out_address_data)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_address_data = in_address_data;
            this.in_input_address_fields = in_input_address_fields;
            this.in_address_locator_style = in_address_locator_style;
            this.in_output_address_fields = in_output_address_fields;
            this.out_address_data = out_address_data;
        }

        #region Properties
        public object in_address_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_input_address_fields
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Here the locator style sits at slot 2, after the two data and field slots, unlike its
        /// slot 0 position in CreateAddressLocator.
        /// </summary>
        public object in_address_locator_style
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object in_output_address_fields
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object out_address_data
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The only slot the constructors never set. Read back through an "as string" cast, it
        /// returns null when empty or non-string.
        /// </summary>
        public string in_relationship_type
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
            get { return "StandardizeAddresses"; } 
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
                // Clearing the resolver means Load does not fetch external DTDs or entities
                // referenced by the config file.
                doc.XmlResolver = null;
                doc.Load(configFile);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox"); 
                if(node != null)
                {
                    // Throws NullReferenceException when the toolbox element has no directory
                    // attribute, since the Attributes indexer then returns null.
                    directory = node.Attributes["directory"].Value; 
                }
            }

            return directory; 
        }

        #endregion
    }
}
