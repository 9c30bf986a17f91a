// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class CharacterMarkerSymbol : MarkerSymbol
    {
        /// <summary>
        /// CharacterIndex is a plain int, so it is always written and is 0 when never set. Nothing
        /// here checks it against the chosen font.
        /// </summary>
        private int characterIndexField;
        private Font fontField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CharacterIndex
        {
            get { return this.characterIndexField; }
            set { this.characterIndexField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Font Font
        {
            get { return this.fontField; }
            set { this.fontField = value; }
        }
        /// <summary>
        /// FontName is stored and serialized separately from the Font object. No code in the class
        /// keeps the two consistent, so a caller can set either one, both, or neither.
        /// </summary>
        private string fontNameField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string FontName
        {
            get { return this.fontNameField; }
            set { this.fontNameField = value; }
        }
    }
}
