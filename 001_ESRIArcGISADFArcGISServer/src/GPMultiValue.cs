// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPMultiValue : GPValue
    {
        /// <summary>
        /// A geoprocessing list: Values holds any mix of GPValue subtypes, each written with its
        /// xsi:type. MemberDataType is a free string naming the intended item type, and nothing
        /// here checks the items against it.
        /// </summary>
        private string memberDataTypeField;
        private GPValue[] valuesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string MemberDataType
        {
            get { return this.memberDataTypeField; }
            set { this.memberDataTypeField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public GPValue[] Values
        {
            get { return this.valuesField; }
            set { this.valuesField = value; }
        }
    }
}
