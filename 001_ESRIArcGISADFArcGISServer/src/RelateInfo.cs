// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RelateInfo
    {
        /// <summary>
        /// RelationshipID and RelatedTableID are ints and are always written, as 0 if unset. Only
        /// Name can be absent from the XML.
        /// </summary>
        private int relationshipIDField;
        private string nameField;
        private int relatedTableIDField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int RelationshipID
        {
            get { return this.relationshipIDField; }
            set { this.relationshipIDField = value; }
        }

        /// <summary>
        /// Omitted from the XML when null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        /// <summary>
        /// Nothing in this class checks the ID against a table, so any int round-trips unchanged.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int RelatedTableID
        {
            get { return this.relatedTableIDField; }
            set { this.relatedTableIDField = value; }
        }
    }
}
