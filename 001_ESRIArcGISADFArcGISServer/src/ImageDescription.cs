// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ImageDescription
    {
        /// <summary>
        /// Carries the image format and return type settings.
        /// </summary>
        private ImageType imageTypeField;
        /// <summary>
        /// Carries the height, width and DPI settings. Either field may stay null if never
        /// assigned, and then it is simply left out when serialized.
        /// </summary>
        private ImageDisplay imageDisplayField;

        /// <summary>
        /// Both properties are plain pass-throughs to their fields, with no checks.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ImageType ImageType
        {
            get { return this.imageTypeField; }
            set { this.imageTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ImageDisplay ImageDisplay
        {
            get { return this.imageDisplayField; }
            set { this.imageDisplayField = value; }
        }
    }
}
