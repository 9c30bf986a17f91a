// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(RecordSet))]
    [XmlInclude(typeof(RelatedRecordSet))]
    [Serializable]
    public partial class QueryResult
    {
        /// <summary>
        /// Each of the three members is independent. A null one is simply omitted, and none of them
        /// is checked against the others.
        /// </summary>
        private byte[] mimeDataField;
        private string uRLField;
        private object objectField;

        /// <summary>
        /// DataType base64Binary makes the byte array travel as base64 text inside the element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] MimeData
        {
            get { return this.mimeDataField; }
            set { this.mimeDataField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string URL
        {
            get { return this.uRLField; }
            set { this.uRLField = value; }
        }

        /// <summary>
        /// Typed as object, so the serializer must know the runtime type. RecordSet and
        /// RelatedRecordSet are registered on this class through XmlInclude for that purpose.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object Object
        {
            get { return this.objectField; }
            set { this.objectField = value; }
        }
    }
}
