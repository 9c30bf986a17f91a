// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapImage
    {
        /// <summary>
        /// Holds the raw image bytes. On the wire they travel as a single text value and are turned
        /// back into this array on read.
        /// </summary>
        private byte[] imageDataField;
        private Envelope extentField;
        /// <summary>
        /// Height and width are ints and the map scale is a double. All three default to 0, so an
        /// unfilled image object reports zeros rather than null.
        /// </summary>
        private int imageHeightField;
        private int imageWidthField;
        private double mapScaleField;

        /// <summary>
        /// The base64Binary data type makes the serializer encode the whole array as one base64
        /// string instead of a list of byte elements.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] ImageData
        {
            get { return this.imageDataField; }
            set { this.imageDataField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }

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
        public double MapScale
        {
            get { return this.mapScaleField; }
            set { this.mapScaleField = value; }
        }
        /// <summary>
        /// A string that stays null when the response carries no ImageURL element. It is filled
        /// independently of whether ImageData was.
        /// </summary>
        private string imageURLField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ImageURL
        {
            get { return this.imageURLField; }
            set { this.imageURLField = value; }
        }
    }
}
