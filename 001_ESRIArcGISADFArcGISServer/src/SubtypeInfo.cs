// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class SubtypeInfo
    {
        /// <summary>
        /// Int code that defaults to 0 when not set or absent on read.
        /// </summary>
        private int subtypeCodeField;
        /// <summary>
        /// A null name omits the element.
        /// </summary>
        private string subtypeNameField;
        /// <summary>
        /// Null until set or read; XmlSerializer leaves a null array out entirely.
        /// </summary>
        private FieldDomainInfo[] fieldDomainInfosField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SubtypeCode
        {
            get { return this.subtypeCodeField; }
            set { this.subtypeCodeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SubtypeName
        {
            get { return this.subtypeNameField; }
            set { this.subtypeNameField = value; }
        }

        /// <summary>
        /// Written as a FieldDomainInfos wrapper with one unqualified FieldDomainInfo element per
        /// entry; an empty array gives an empty wrapper.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public FieldDomainInfo[] FieldDomainInfos
        {
            get { return this.fieldDomainInfosField; }
            set { this.fieldDomainInfosField = value; }
        }
    }
}
