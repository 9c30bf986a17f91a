// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class PictureFillSymbol : FillSymbol
    {
        /// <summary>
        /// Holds raw image bytes. In the XML they travel as base64 text, so 3 bytes become 4
        /// characters; for example, 3000 bytes become 4000 characters.
        /// </summary>
        private byte[] pictureField;
        private double angleField;
        private double xScaleField;
        private double yScaleField;

        /// <summary>
        /// The base64Binary data type makes XmlSerializer encode the array as base64 text and
        /// decode it back to bytes on read. A null array leaves the element out.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] Picture
        {
            get { return this.pictureField; }
            set { this.pictureField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Angle
        {
            get { return this.angleField; }
            set { this.angleField = value; }
        }

        /// <summary>
        /// XScale and YScale are doubles, so either one reads as 0 when its element is missing from
        /// the XML.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double XScale
        {
            get { return this.xScaleField; }
            set { this.xScaleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double YScale
        {
            get { return this.yScaleField; }
            set { this.yScaleField = value; }
        }
    }
}
