// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ServiceDescription
    {
        /// <summary>
        /// All three members are strings. A null one is omitted from the XML, so an empty
        /// description serializes with no children.
        /// </summary>
        private string nameField;
        private string typeField;
        private string capabilitiesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        /// <summary>
        /// The type is a free string, not an enum, so any value round-trips without checks.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        /// <summary>
        /// Capabilities is one string, so several capabilities must share it in whatever form the
        /// caller chooses.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Capabilities
        {
            get { return this.capabilitiesField; }
            set { this.capabilitiesField = value; }
        }
    }
}
