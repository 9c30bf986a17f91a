// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class Font
    {
        /// <summary>
        /// Carries a font description as a serializable record: a face name, a size held as a
        /// double, and three style flags. Each property stores what it is given with no range
        /// check, so a zero or negative size passes through unchanged.
        /// </summary>
        private string nameField;
        private double sizeField;
        private bool boldField;
        private bool italicField;
        private bool underlineField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Size
        {
            get { return this.sizeField; }
            set { this.sizeField = value; }
        }

        /// <summary>
        /// The style flags are separate bools, so any combination is representable. Each flag is
        /// written even when false.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Bold
        {
            get { return this.boldField; }
            set { this.boldField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Italic
        {
            get { return this.italicField; }
            set { this.italicField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Underline
        {
            get { return this.underlineField; }
            set { this.underlineField = value; }
        }
    }
}
