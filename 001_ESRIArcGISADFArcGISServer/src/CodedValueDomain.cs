// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class CodedValueDomain : Domain
    {
        /// <summary>
        /// Written as a CodedValues wrapper with one CodedValue element per entry. A null array
        /// drops the element. Description is inherited from Domain.
        /// </summary>
        private CodedValue[] codedValuesField;

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public CodedValue[] CodedValues
        {
            get { return this.codedValuesField; }
            set { this.codedValuesField = value; }
        }
    }
}
