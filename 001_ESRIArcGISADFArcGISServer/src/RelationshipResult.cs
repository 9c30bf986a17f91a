// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(RelationshipResults))]
    [Serializable]
    public partial class RelationshipResult
    {
        /// <summary>
        /// Name and Rows are omitted when null, while the int RelationshipID is always written. The
        /// XmlInclude of RelationshipResults lets that subclass appear wherever this type is
        /// declared, tagged with xsi:type.
        /// </summary>
        private string nameField;
        private int relationshipIDField;
        private RelatedRecord[] rowsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int RelationshipID
        {
            get { return this.relationshipIDField; }
            set { this.relationshipIDField = value; }
        }

        /// <summary>
        /// XmlArray wraps the rows in one Rows element, with one RelatedRecord child per row.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public RelatedRecord[] Rows
        {
            get { return this.rowsField; }
            set { this.rowsField = value; }
        }
    }
}
