// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerIdentifyResult
    {
        /// <summary>
        /// The layer ID defaults to 0, and the name, properties and shape default to null when
        /// their elements are absent.
        /// </summary>
        private int layerIDField;
        private string nameField;
        private PropertySet propertiesField;
        private Geometry shapeField;
        /// <summary>
        /// One RelationshipResults per related-record group. The Relationships property wraps them
        /// in one element with an unqualified child per entry, and a null array means the wrapper
        /// was absent.
        /// </summary>
        private RelationshipResults[] relationshipsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LayerID
        {
            get { return this.layerIDField; }
            set { this.layerIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public PropertySet Properties
        {
            get { return this.propertiesField; }
            set { this.propertiesField = value; }
        }

        /// <summary>
        /// Typed as the Geometry base, so the concrete class is chosen from the xsi:type in the
        /// response.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Geometry Shape
        {
            get { return this.shapeField; }
            set { this.shapeField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public RelationshipResults[] Relationships
        {
            get { return this.relationshipsField; }
            set { this.relationshipsField = value; }
        }
    }
}
