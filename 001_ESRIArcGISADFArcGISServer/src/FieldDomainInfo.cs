// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class FieldDomainInfo
    {
        /// <summary>
        /// Pairs a field name with the Domain that applies to it, plus a flag saying whether it is
        /// inherited. All three travel as unqualified XML elements and are stored without checks.
        /// </summary>
        private string fieldNameField;
        private Domain domainField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string FieldName
        {
            get { return this.fieldNameField; }
            set { this.fieldNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Domain Domain
        {
            get { return this.domainField; }
            set { this.domainField = value; }
        }
        private bool isInheritedField;

        /// <summary>
        /// A plain bool with no Specified flag here, so false is written when it was never set.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool IsInherited
        {
            get { return this.isInheritedField; }
            set { this.isInheritedField = value; }
        }
    }
}
