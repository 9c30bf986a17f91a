// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ImageDisplay
    {
        /// <summary>
        /// Height and width are plain ints with no range check, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        private int imageHeightField;
        private int imageWidthField;
        /// <summary>
        /// DPI is a double, so fractional values such as 96.5 are kept as given.
        /// </summary>
        private double imageDPIField;

        /// <summary>
        /// Each property is written as an unqualified element named after the property.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ImageHeight
        {
            get { return this.imageHeightField; }
            set { this.imageHeightField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ImageWidth
        {
            get { return this.imageWidthField; }
            set { this.imageWidthField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double ImageDPI
        {
            get { return this.imageDPIField; }
            set { this.imageDPIField = value; }
        }
    }
}
