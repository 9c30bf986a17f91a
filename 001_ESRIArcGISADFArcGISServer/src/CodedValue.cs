// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class CodedValue
    {
        private string nameField;
        /// <summary>
        /// Code is typed object, so the serializer writes its runtime type as xsi:type and restores
        /// that type on reading. For example, an int 3 reads back as a boxed int, not a string.
        /// </summary>
        private object codeField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object Code
        {
            get { return this.codeField; }
            set { this.codeField = value; }
        }
    }
}
