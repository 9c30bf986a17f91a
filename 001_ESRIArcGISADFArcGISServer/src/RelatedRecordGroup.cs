// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RelatedRecordGroup
    {
        /// <summary>
        /// An int is always written, so SourceRowID is 0 when a group was never assigned a row.
        /// </summary>
        private int sourceRowIDField;
        private Record[] recordsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SourceRowID
        {
            get { return this.sourceRowIDField; }
            set { this.sourceRowIDField = value; }
        }

        /// <summary>
        /// XmlArray wraps the group's rows in one Records element, with one Record child per row. A
        /// null array is omitted.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public Record[] Records
        {
            get { return this.recordsField; }
            set { this.recordsField = value; }
        }
    }
}
