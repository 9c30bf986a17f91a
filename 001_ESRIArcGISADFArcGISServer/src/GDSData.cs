// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GDSData
    {
        /// <summary>
        /// Says where geodata lives or carries it inline: a URL with a transport type, or the bytes
        /// themselves, plus a flag marking the data as compressed. Nothing here decompresses the
        /// data, checks which of the two forms is used, or requires either one.
        /// </summary>
        private string uRLField;
        private esriGDSTransportType transportTypeField;
        private bool compressedField;
        private byte[] embeddedDataField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string URL
        {
            get { return this.uRLField; }
            set { this.uRLField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriGDSTransportType TransportType
        {
            get { return this.transportTypeField; }
            set { this.transportTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Compressed
        {
            get { return this.compressedField; }
            set { this.compressedField = value; }
        }

        /// <summary>
        /// base64Binary makes the serializer encode the byte array as Base64 text in the element
        /// and decode it back on read.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] EmbeddedData
        {
            get { return this.embeddedDataField; }
            set { this.embeddedDataField = value; }
        }
    }
}
