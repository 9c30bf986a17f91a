// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class PointN : Point
    {
        /// <summary>
        /// X and Y have no Specified companion, so both are always serialized, with 0 for an unset
        /// coordinate.
        /// </summary>
        private double xField;
        private double yField;
        private double mField;
        /// <summary>
        /// Each bool ending in Specified pairs with the value field above it and decides whether
        /// that value reaches the XML at all.
        /// </summary>
        private bool mSpecifiedField;
        private double zField;
        private bool zSpecifiedField;
        private int iDField;
        private bool iDSpecifiedField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double X
        {
            get { return this.xField; }
            set { this.xField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Y
        {
            get { return this.yField; }
            set { this.yField = value; }
        }

        /// <summary>
        /// M is written only while MSpecified is true. Setting M alone, for example M = 12.5,
        /// leaves MSpecified false, so no M element is sent.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double M
        {
            get { return this.mField; }
            set { this.mField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. When reading, XmlSerializer sets it to
        /// true if an M element was present.
        /// </summary>
        [XmlIgnore]
        public bool MSpecified
        {
            get { return this.mSpecifiedField; }
            set { this.mSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Z
        {
            get { return this.zField; }
            set { this.zField = value; }
        }

        /// <summary>
        /// Works like MSpecified, for Z. Set Z and ZSpecified together, or the Z value is dropped
        /// on the wire.
        /// </summary>
        [XmlIgnore]
        public bool ZSpecified
        {
            get { return this.zSpecifiedField; }
            set { this.zSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ID
        {
            get { return this.iDField; }
            set { this.iDField = value; }
        }

        /// <summary>
        /// Works like MSpecified, for ID. The int 0 and an absent ID can only be told apart through
        /// this flag.
        /// </summary>
        [XmlIgnore]
        public bool IDSpecified
        {
            get { return this.iDSpecifiedField; }
            set { this.iDSpecifiedField = value; }
        }

        /// <summary>
        /// A null reference is left out of the XML, because an element is not nillable unless its
        /// attribute says so.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
