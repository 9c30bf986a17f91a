// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapTableSubtypeInfo
    {
        /// <summary>
        /// Backs TableID. As an int it reads 0 when the element is missing on deserialization, so 0
        /// and an absent value look the same to callers.
        /// </summary>
        private int tableIDField;
        private string subtypeFieldNameField;
        private SubtypeInfo[] subtypeInfosField;

        /// <summary>
        /// Unqualified form writes the element with no namespace, so it does not take on the type's
        /// XmlType namespace.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int TableID
        {
            get { return this.tableIDField; }
            set { this.tableIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SubtypeFieldName
        {
            get { return this.subtypeFieldNameField; }
            set { this.subtypeFieldNameField = value; }
        }

        /// <summary>
        /// Written as a SubtypeInfos wrapper holding one SubtypeInfo child per entry. A null array
        /// leaves the wrapper out, while an empty array writes it with no children.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public SubtypeInfo[] SubtypeInfos
        {
            get { return this.subtypeInfosField; }
            set { this.subtypeInfosField = value; }
        }
    }
}
