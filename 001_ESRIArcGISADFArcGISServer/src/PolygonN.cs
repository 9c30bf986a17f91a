// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class PolygonN : Polygon
    {
        /// <summary>
        /// A null extent is omitted from the XML. Nothing here computes the extent from RingArray,
        /// so a caller must keep the two consistent.
        /// </summary>
        private Envelope extentField;
        private Ring[] ringArrayField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }

        /// <summary>
        /// XmlArray wraps the rings in one RingArray element. IsNullable=false makes the serializer
        /// skip null rings, and a null array leaves out the whole element.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Ring[] RingArray
        {
            get { return this.ringArrayField; }
            set { this.ringArrayField = value; }
        }

        /// <summary>
        /// A null value is left out of the XML entirely.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
