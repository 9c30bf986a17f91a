// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class PointB : Point
    {
        /// <summary>
        /// Both coordinates are plain doubles with no matching Specified flag, so XmlSerializer
        /// always writes X and Y, and one that was never set goes out as 0.
        /// </summary>
        private double xField;
        private double yField;

        /// <summary>
        /// Unqualified form writes the X and Y child elements without the type's namespace. The
        /// other classes here declare their elements the same way.
        /// </summary>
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
    }
}
