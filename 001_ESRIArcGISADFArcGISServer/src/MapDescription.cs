// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapDescription
    {
        private string nameField;
        private MapArea mapAreaField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public MapArea MapArea
        {
            get { return this.mapAreaField; }
            set { this.mapAreaField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
