// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MultipointN : Multipoint
    {
        /// <summary>
        /// Extent and SpatialReference are stored apart from PointArray. Nothing here recomputes
        /// Extent from the points, so setting one leaves the others as they were.
        /// </summary>
        private Envelope extentField;
        private Point[] pointArrayField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }

        /// <summary>
        /// IsNullable=false means a null entry inside PointArray is skipped on write instead of
        /// being written as an xsi:nil element. The array read back can then be shorter than the
        /// one written.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Point[] PointArray
        {
            get { return this.pointArrayField; }
            set { this.pointArrayField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
