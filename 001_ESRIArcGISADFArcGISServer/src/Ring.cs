// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class Ring
    {
        /// <summary>
        /// Both arrays are optional and independent. Nothing here checks that the segments join the
        /// points.
        /// </summary>
        private Point[] pointArrayField;
        private Segment[] segmentArrayField;

        /// <summary>
        /// Typed as the abstract Point, so each item is written with xsi:type naming PointN or
        /// PointB. IsNullable=false skips null entries.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Point[] PointArray
        {
            get { return this.pointArrayField; }
            set { this.pointArrayField = value; }
        }

        /// <summary>
        /// Typed as the abstract Segment. Items are written with xsi:type, such as Line, and null
        /// entries are skipped.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Segment[] SegmentArray
        {
            get { return this.segmentArrayField; }
            set { this.segmentArrayField = value; }
        }
    }
}
