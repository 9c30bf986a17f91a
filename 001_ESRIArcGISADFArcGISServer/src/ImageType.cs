// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ImageType
    {
        /// <summary>
        /// Both fields are enum values. When never assigned they hold the enum's default value, not
        /// null, and are always serialized.
        /// </summary>
        private esriImageFormat imageFormatField;
        private esriImageReturnType imageReturnTypeField;

        /// <summary>
        /// Unqualified form means the element is written without the type's XML namespace.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriImageFormat ImageFormat
        {
            get { return this.imageFormatField; }
            set { this.imageFormatField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriImageReturnType ImageReturnType
        {
            get { return this.imageReturnTypeField; }
            set { this.imageReturnTypeField = value; }
        }
    }
}
