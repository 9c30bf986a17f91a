// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RelatedRecordSet
    {
        /// <summary>
        /// The field list is stored once for the whole set, not repeated in each group. Null leaves
        /// out the element.
        /// </summary>
        private Fields relatedRecordFieldsField;
        private RelatedRecordGroup[] relatedRecordGroupsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Fields RelatedRecordFields
        {
            get { return this.relatedRecordFieldsField; }
            set { this.relatedRecordFieldsField = value; }
        }

        /// <summary>
        /// Each group pairs a SourceRowID with its own Records. A null array omits the
        /// RelatedRecordGroups element.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public RelatedRecordGroup[] RelatedRecordGroups
        {
            get { return this.relatedRecordGroupsField; }
            set { this.relatedRecordGroupsField = value; }
        }
    }
}
