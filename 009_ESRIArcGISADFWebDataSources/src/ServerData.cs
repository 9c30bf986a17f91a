/*
 * Holds the data of one geoprocessing value as either a URL or an embedded byte array, together
 * with a transport type and a compression flag. The XML serializer writes these as four child
 * elements. Nothing here ties the fields together or checks which of URL and EmbeddedData is set.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Data a geoprocessing value carries: embedded in the answer or referenced by a URL.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class ServerData {

        private string uRLField;

        private byte[] embeddedDataField;

        private TransportType transportTypeField;

        private bool compressedField;

        /// <summary>
        /// Form Unqualified writes this element without a namespace, unlike the type itself, which
        /// carries its XmlType namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }

        /// <summary>
        /// DataType base64Binary makes the serializer write the bytes as Base64 text; a null array
        /// leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] EmbeddedData {
            get {
                return this.embeddedDataField;
            }
            set {
                this.embeddedDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransportType TransportType {
            get {
                return this.transportTypeField;
            }
            set {
                this.transportTypeField = value;
            }
        }

        /// <summary>
        /// Written as true or false; nothing here compresses or decompresses EmbeddedData.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Compressed {
            get {
                return this.compressedField;
            }
            set {
                this.compressedField = value;
            }
        }
    }
}
