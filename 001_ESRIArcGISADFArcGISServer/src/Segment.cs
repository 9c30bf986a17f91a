// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlInclude(typeof(Line))]
    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public abstract partial class Segment
    {
        /// <summary>
        /// Both ends are typed as the abstract Point, so each is written with xsi:type naming its
        /// concrete class. A null end leaves out its element.
        /// </summary>
        private Point fromPointField;
        private Point toPointField;

        /// <summary>
        /// Nothing here checks that FromPoint and ToPoint differ or are both set.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Point FromPoint
        {
            get { return this.fromPointField; }
            set { this.fromPointField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Point ToPoint
        {
            get { return this.toPointField; }
            set { this.toPointField = value; }
        }
    }
}
