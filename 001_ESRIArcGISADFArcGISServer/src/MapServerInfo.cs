// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerInfo
    {
        private string nameField;
        private MapDescription defaultMapDescriptionField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public MapDescription DefaultMapDescription
        {
            get { return this.defaultMapDescriptionField; }
            set { this.defaultMapDescriptionField = value; }
        }
    }
}
