// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class UniqueValueRenderer : FeatureRenderer
    {
        /// <summary>
        /// The three field names and the delimiter are independent strings with no validation in
        /// the setters. Any of them left null is not written to the XML.
        /// </summary>
        private string field1Field;
        private string field2Field;
        private string field3Field;
        private string fieldDelimiterField;
        /// <summary>
        /// Abstract Symbol type, so any subtype listed in Symbol's XmlInclude can be stored here
        /// and round-trips by xsi:type; null omits it.
        /// </summary>
        private Symbol defaultSymbolField;
        /// <summary>
        /// A null label writes no element.
        /// </summary>
        private string defaultLabelField;
        /// <summary>
        /// Null until set or read; XmlSerializer leaves a null array out entirely rather than
        /// writing an empty wrapper.
        /// </summary>
        private UniqueValueInfo[] uniqueValueInfosField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Field1
        {
            get { return this.field1Field; }
            set { this.field1Field = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Field2
        {
            get { return this.field2Field; }
            set { this.field2Field = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Field3
        {
            get { return this.field3Field; }
            set { this.field3Field = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string FieldDelimiter
        {
            get { return this.fieldDelimiterField; }
            set { this.fieldDelimiterField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Symbol DefaultSymbol
        {
            get { return this.defaultSymbolField; }
            set { this.defaultSymbolField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DefaultLabel
        {
            get { return this.defaultLabelField; }
            set { this.defaultLabelField = value; }
        }

        /// <summary>
        /// Written as a UniqueValueInfos wrapper with one unqualified UniqueValueInfo per entry. An
        /// empty array gives an empty wrapper, which reads back as an empty array, not null.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public UniqueValueInfo[] UniqueValueInfos
        {
            get { return this.uniqueValueInfosField; }
            set { this.uniqueValueInfosField = value; }
        }
    }
}
