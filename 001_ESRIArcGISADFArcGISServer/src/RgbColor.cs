// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RgbColor : Color
    {
        /// <summary>
        /// Each channel is a byte, so the range 0 to 255 is enforced by the type itself. A fresh
        /// instance serializes as 0, 0, 0.
        /// </summary>
        private byte redField;
        private byte greenField;
        private byte blueField;

        /// <summary>
        /// Bytes have no Specified flag, so all three channels are always written.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Red
        {
            get { return this.redField; }
            set { this.redField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Green
        {
            get { return this.greenField; }
            set { this.greenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Blue
        {
            get { return this.blueField; }
            set { this.blueField = value; }
        }
    }
}
