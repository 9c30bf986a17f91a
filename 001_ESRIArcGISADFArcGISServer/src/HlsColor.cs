// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class HlsColor : Color
    {
        /// <summary>
        /// Hue is a short, unlike the other two fields, so it can hold values above 255 that a byte
        /// could not.
        /// </summary>
        private short hueField;
        /// <summary>
        /// Lightness and saturation are bytes, limited to 0 to 255. Values outside that range
        /// cannot be stored.
        /// </summary>
        private byte lightnessField;
        private byte saturationField;

        /// <summary>
        /// Unqualified form means the element is written without the type's XML namespace.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public short Hue
        {
            get { return this.hueField; }
            set { this.hueField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Lightness
        {
            get { return this.lightnessField; }
            set { this.lightnessField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Saturation
        {
            get { return this.saturationField; }
            set { this.saturationField = value; }
        }
    }
}
