// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RelateDescription
    {
        /// <summary>
        /// An int is always serialized, so RelationshipID goes out as 0 when never set.
        /// </summary>
        private int relationshipIDField;
        /// <summary>
        /// A single string holding whatever field list the caller builds. When null, it is omitted
        /// from the XML.
        /// </summary>
        private string relatedTableFieldsField;
        private esriRelateResultFormat resultFormatField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int RelationshipID
        {
            get { return this.relationshipIDField; }
            set { this.relationshipIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string RelatedTableFields
        {
            get { return this.relatedTableFieldsField; }
            set { this.relatedTableFieldsField = value; }
        }

        /// <summary>
        /// The enum is always written, with no Specified flag, so an unset description sends the
        /// enum's zero value.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriRelateResultFormat ResultFormat
        {
            get { return this.resultFormatField; }
            set { this.resultFormatField = value; }
        }
    }
}
