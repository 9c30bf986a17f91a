/*
 * Holds a resource's definition string, its ResourceType and two flags, and round-trips them as
 * attributes of a single XML element through IXmlSerializable. WriteXml writes the four values as
 * text, and ReadXml parses the same attribute names back, so names and formats in the two methods
 * must stay in step.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [Serializable]
    public class ResourceInfo : IXmlSerializable
    {
        #region Member fields
        private ResourceType type;
        private string definition;
        private bool configurable;
        private bool configured;
        #endregion

        #region Constructors/Destructors
        public ResourceInfo()
        {           
        }

        public ResourceInfo(string definition, ResourceType type, bool configurable, bool configurationComplete)
        {
            this.definition = definition;
            this.type = type;
            this.configurable = configurable;
            this.configured = configurationComplete;
        }
        #endregion

        #region Public functions

        public ResourceType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        public string ResourceDefinition
        {
            get { return definition; }
            set { definition = value; }
        }

        public bool Configurable
        {
            get { return configurable; }
            set { configurable = value; }
        }

        public bool ConfigurationComplete
        {
            get { return configured; }
            set { configured = value; }
        }

        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            // Convert.ToBoolean turns a missing attribute (null) into false, but throws
            // FormatException on any text other than True or False, ignoring case.
            this.Configurable = Convert.ToBoolean(reader.GetAttribute("Configurable"));
            this.ConfigurationComplete = Convert.ToBoolean(reader.GetAttribute("ConfigurationComplete"));
            this.ResourceDefinition = reader.GetAttribute("ResourceDefinition");
            string typeString = reader.GetAttribute("Type");
            // A missing or empty Type attribute leaves Type at its current value; Enum.Parse
            // throws on a name that is not a ResourceType member.
            if (!string.IsNullOrEmpty(typeString))
            {
                Type = (ResourceType)Enum.Parse(typeof(ResourceType), typeString);
            }
            // Advances the reader past this element, so the caller's next read starts at the
            // following node.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("Configurable", Configurable.ToString());
            writer.WriteAttributeString("ConfigurationComplete", ConfigurationComplete.ToString());
            writer.WriteAttributeString("ResourceDefinition", this.ResourceDefinition);
            // Writes the enum member name, which Enum.Parse in ReadXml turns back into the value.
            writer.WriteAttributeString("Type", this.Type.ToString());
        }


        #endregion
    }
}
