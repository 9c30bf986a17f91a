// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RecordSet
    {
        /// <summary>
        /// Fields and Records are kept separately. Nothing here ties the length of a record's
        /// Values to the field list.
        /// </summary>
        private Fields fieldsField;
        private Record[] recordsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Fields Fields
        {
            get { return this.fieldsField; }
            set { this.fieldsField = value; }
        }

        /// <summary>
        /// XmlArray wraps the rows in one Records element, with one Record child per row. A null
        /// array is omitted.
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
