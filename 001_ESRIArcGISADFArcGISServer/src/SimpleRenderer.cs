// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class SimpleRenderer : FeatureRenderer
    {
        /// <summary>
        /// Typed as the Symbol base, so the concrete symbol is written with xsi:type naming it.
        /// Null omits the element.
        /// </summary>
        private Symbol symbolField;
        private string labelField;
        private string descriptionField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Symbol Symbol
        {
            get { return this.symbolField; }
            set { this.symbolField = value; }
        }

        /// <summary>
        /// Label and Description are plain strings, and each is left out of the XML when null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Label
        {
            get { return this.labelField; }
            set { this.labelField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }
    }
}
