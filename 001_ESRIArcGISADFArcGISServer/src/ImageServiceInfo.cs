// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ImageServiceInfo
    {
        /// <summary>
        /// Name and description are plain strings with no checks.
        /// </summary>
        private string nameField;
        private string descriptionField;
        /// <summary>
        /// Extent and spatial reference are nested objects that stay null unless assigned.
        /// </summary>
        private Envelope extentField;
        /// <summary>
        /// Pixel type is stored as the rstPixelType value exactly as received.
        /// </summary>
        private rstPixelType pixelTypeField;
        /// <summary>
        /// Band count is an int with no range check, so zero or negative values pass through.
        /// </summary>
        private int bandCountField;
        private string copyrightTextField;
        private SpatialReference spatialReferenceField;

        /// <summary>
        /// Each property maps to one unqualified element named after it, and is a plain
        /// pass-through to its field.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public rstPixelType PixelType
        {
            get { return this.pixelTypeField; }
            set { this.pixelTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int BandCount
        {
            get { return this.bandCountField; }
            set { this.bandCountField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CopyrightText
        {
            get { return this.copyrightTextField; }
            set { this.copyrightTextField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
