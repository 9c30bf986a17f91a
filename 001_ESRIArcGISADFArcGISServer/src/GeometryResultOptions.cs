// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GeometryResultOptions
    {
        /// <summary>
        /// All three values are always serialized, since none has a Specified companion. Unset
        /// lengths and deviations go out as 0, and DensifyGeometries goes out as false.
        /// </summary>
        private bool densifyGeometriesField;
        private double maximumSegmentLengthField;
        private double maximumDeviationField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool DensifyGeometries
        {
            get { return this.densifyGeometriesField; }
            set { this.densifyGeometriesField = value; }
        }

        /// <summary>
        /// Double values are written in XML schema format, which does not depend on culture, so a
        /// decimal separator from the client locale never reaches the server.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MaximumSegmentLength
        {
            get { return this.maximumSegmentLengthField; }
            set { this.maximumSegmentLengthField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MaximumDeviation
        {
            get { return this.maximumDeviationField; }
            set { this.maximumDeviationField = value; }
        }
    }
}
