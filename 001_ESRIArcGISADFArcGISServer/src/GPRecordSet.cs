// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPRecordSet : GPValue
    {
        /// <summary>
        /// A geoprocessing table value: a RecordSet of rows, the name of its object-id field as a
        /// plain string, and a flag marking the result as cut short. Nothing here checks that the
        /// name matches a field in the record set.
        /// </summary>
        private RecordSet recordSetField;
        private string oIDFieldNameField;
        private bool exceededTransferLimitField;
        private bool exceededTransferLimitSpecifiedField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public RecordSet RecordSet
        {
            get { return this.recordSetField; }
            set { this.recordSetField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string OIDFieldName
        {
            get { return this.oIDFieldNameField; }
            set { this.oIDFieldNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool ExceededTransferLimit
        {
            get { return this.exceededTransferLimitField; }
            set { this.exceededTransferLimitField = value; }
        }

        /// <summary>
        /// The serializer writes ExceededTransferLimit only while this flag is true, and it sets
        /// the flag when it reads the element. Setting ExceededTransferLimit alone therefore sends
        /// nothing.
        /// </summary>
        [XmlIgnore]
        public bool ExceededTransferLimitSpecified
        {
            get { return this.exceededTransferLimitSpecifiedField; }
            set { this.exceededTransferLimitSpecifiedField = value; }
        }
    }
}
