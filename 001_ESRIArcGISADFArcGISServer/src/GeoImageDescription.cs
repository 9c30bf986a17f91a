// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GeoImageDescription
    {
        /// <summary>
        /// Backing fields for the serialized properties below. Height and Width have no Specified
        /// companion, so they are always written, and an unset value goes out as 0.
        /// </summary>
        private int heightField;
        private int widthField;
        private rstResamplingTypes interpolationField;
        private bool interpolationSpecifiedField;
        private string compressionField;
        private int compressionQualityField;
        private bool compressionQualitySpecifiedField;
        private int[] bandIDsField;
        private object noDataField;
        private rstPixelType pixelTypeField;
        private bool pixelTypeSpecifiedField;
        private SpatialReference spatialReferenceField;
        private Envelope extentField;

        /// <summary>
        /// Unqualified form writes this child element without the schema namespace, while the
        /// enclosing type stays in the namespace set on the class.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Height
        {
            get { return this.heightField; }
            set { this.heightField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Width
        {
            get { return this.widthField; }
            set { this.widthField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public rstResamplingTypes Interpolation
        {
            get { return this.interpolationField; }
            set { this.interpolationField = value; }
        }

        /// <summary>
        /// XmlSerializer writes Interpolation only while this flag is true, and sets the flag when
        /// it reads that element. XmlIgnore keeps the flag itself out of the XML, so a caller who
        /// sets Interpolation must also set this or the value is dropped.
        /// </summary>
        [XmlIgnore]
        public bool InterpolationSpecified
        {
            get { return this.interpolationSpecifiedField; }
            set { this.interpolationSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Compression
        {
            get { return this.compressionField; }
            set { this.compressionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CompressionQuality
        {
            get { return this.compressionQualityField; }
            set { this.compressionQualityField = value; }
        }

        /// <summary>
        /// Same pairing for CompressionQuality: a quality set without this flag is not sent.
        /// </summary>
        [XmlIgnore]
        public bool CompressionQualitySpecified
        {
            get { return this.compressionQualitySpecifiedField; }
            set { this.compressionQualitySpecifiedField = value; }
        }

        /// <summary>
        /// Serialized as a BandIDs wrapper element holding one unqualified child per band id, in
        /// array order.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public int[] BandIDs
        {
            get { return this.bandIDsField; }
            set { this.bandIDsField = value; }
        }

        /// <summary>
        /// Declared as object, so XmlSerializer writes an xsi:type attribute naming the runtime
        /// type, and only types known to the serializer can be written.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object NoData
        {
            get { return this.noDataField; }
            set { this.noDataField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public rstPixelType PixelType
        {
            get { return this.pixelTypeField; }
            set { this.pixelTypeField = value; }
        }

        /// <summary>
        /// Same pairing for PixelType.
        /// </summary>
        [XmlIgnore]
        public bool PixelTypeSpecified
        {
            get { return this.pixelTypeSpecifiedField; }
            set { this.pixelTypeSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }
    }
}
