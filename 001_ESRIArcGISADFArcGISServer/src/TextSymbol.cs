// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class TextSymbol : Symbol
    {
        /// <summary>
        /// Double that is 0 when never set. The setter does no range check, so any value, including
        /// negatives, is stored as is.
        /// </summary>
        private double angleField;
        /// <summary>
        /// Null colour or font references are simply not written to the XML.
        /// </summary>
        private Color colorField;
        private Font fontField;
        /// <summary>
        /// Double that defaults to 0 and has no Specified partner, so it is written even when
        /// unset.
        /// </summary>
        private double sizeField;
        /// <summary>
        /// The string the symbol carries; null omits the element.
        /// </summary>
        private string textField;

        /// <summary>
        /// Because Symbol lists TextSymbol in XmlInclude, a TextSymbol stored in any Symbol-typed
        /// property, such as UniqueValueInfo.Symbol, round-trips as this subtype through xsi:type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Angle
        {
            get { return this.angleField; }
            set { this.angleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color Color
        {
            get { return this.colorField; }
            set { this.colorField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Font Font
        {
            get { return this.fontField; }
            set { this.fontField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Size
        {
            get { return this.sizeField; }
            set { this.sizeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Text
        {
            get { return this.textField; }
            set { this.textField = value; }
        }
        /// <summary>
        /// This second, flat set of font fields is stored independently of the Font object above.
        /// Setting FontName does not change Font, and setting Font does not change FontName, so
        /// callers must keep the two in step themselves.
        /// </summary>
        private string fontNameField;
        /// <summary>
        /// Paired with no Specified flag among these members, unlike the charset, italic,
        /// strikethrough, underline and weight values below.
        /// </summary>
        private int fontSizeHiField;
        /// <summary>
        /// Backs FontCharset; written only while fontCharsetSpecifiedField is true.
        /// </summary>
        private int fontCharsetField;
        private bool fontCharsetSpecifiedField;
        private bool fontItalicField;
        private bool fontItalicSpecifiedField;
        private bool fontStrikethroughField;
        private bool fontStrikethroughSpecifiedField;
        private bool fontUnderlineField;
        private bool fontUnderlineSpecifiedField;
        private int fontWeightField;
        private bool fontWeightSpecifiedField;
        private Color shadowColorField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string FontName
        {
            get { return this.fontNameField; }
            set { this.fontNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int FontSizeHi
        {
            get { return this.fontSizeHiField; }
            set { this.fontSizeHiField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int FontCharset
        {
            get { return this.fontCharsetField; }
            set { this.fontCharsetField = value; }
        }

        /// <summary>
        /// Each of the five Specified flags works the same way. For example, setting FontItalic =
        /// true alone writes nothing; FontItalicSpecified must also be true. Reading
        /// &lt;FontItalic&gt;false&lt;/FontItalic&gt; sets FontItalicSpecified true and FontItalic
        /// false, while a missing element leaves both false.
        /// </summary>
        [XmlIgnore]
        public bool FontCharsetSpecified
        {
            get { return this.fontCharsetSpecifiedField; }
            set { this.fontCharsetSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool FontItalic
        {
            get { return this.fontItalicField; }
            set { this.fontItalicField = value; }
        }

        [XmlIgnore]
        public bool FontItalicSpecified
        {
            get { return this.fontItalicSpecifiedField; }
            set { this.fontItalicSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool FontStrikethrough
        {
            get { return this.fontStrikethroughField; }
            set { this.fontStrikethroughField = value; }
        }

        [XmlIgnore]
        public bool FontStrikethroughSpecified
        {
            get { return this.fontStrikethroughSpecifiedField; }
            set { this.fontStrikethroughSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool FontUnderline
        {
            get { return this.fontUnderlineField; }
            set { this.fontUnderlineField = value; }
        }

        [XmlIgnore]
        public bool FontUnderlineSpecified
        {
            get { return this.fontUnderlineSpecifiedField; }
            set { this.fontUnderlineSpecifiedField = value; }
        }

        /// <summary>
        /// Int weight that is written only when FontWeightSpecified is true; otherwise the stored
        /// value, 0 by default, is dropped.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int FontWeight
        {
            get { return this.fontWeightField; }
            set { this.fontWeightField = value; }
        }

        [XmlIgnore]
        public bool FontWeightSpecified
        {
            get { return this.fontWeightSpecifiedField; }
            set { this.fontWeightSpecifiedField = value; }
        }

        /// <summary>
        /// Separate from Color; null writes no ShadowColor element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color ShadowColor
        {
            get { return this.shadowColorField; }
            set { this.shadowColorField = value; }
        }
    }
}
