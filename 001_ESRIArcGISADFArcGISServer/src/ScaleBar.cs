// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(AlternatingScaleBar))]
    [Serializable]
    public abstract partial class ScaleBar
    {
        /// <summary>
        /// The four value types each pair with a Specified flag.
        /// </summary>
        private double barHeightField;
        /// <summary>
        /// XmlSerializer writes BarHeight only while this flag is true, and sets the flag when it
        /// reads the element. For example, BarHeight = 5 alone leaves the flag false, so 5 never
        /// reaches the XML.
        /// </summary>
        private bool barHeightSpecifiedField;
        private double divisionMarkHeightField;
        private bool divisionMarkHeightSpecifiedField;
        private double subdivisionMarkHeightField;
        private bool subdivisionMarkHeightSpecifiedField;
        private esriUnits unitsField;
        private bool unitsSpecifiedField;
        private TextSymbol labelSymbolField;
        private TextSymbol unitLabelSymbolField;

        /// <summary>
        /// Sent only when BarHeightSpecified is true.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double BarHeight
        {
            get { return this.barHeightField; }
            set { this.barHeightField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool BarHeightSpecified
        {
            get { return this.barHeightSpecifiedField; }
            set { this.barHeightSpecifiedField = value; }
        }

        /// <summary>
        /// Sent only when DivisionMarkHeightSpecified is true.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double DivisionMarkHeight
        {
            get { return this.divisionMarkHeightField; }
            set { this.divisionMarkHeightField = value; }
        }

        /// <summary>
        /// Must be set along with DivisionMarkHeight, or the value is dropped on serialization.
        /// </summary>
        [XmlIgnore]
        public bool DivisionMarkHeightSpecified
        {
            get { return this.divisionMarkHeightSpecifiedField; }
            set { this.divisionMarkHeightSpecifiedField = value; }
        }

        /// <summary>
        /// Sent only when SubdivisionMarkHeightSpecified is true.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double SubdivisionMarkHeight
        {
            get { return this.subdivisionMarkHeightField; }
            set { this.subdivisionMarkHeightField = value; }
        }

        /// <summary>
        /// Must be set along with SubdivisionMarkHeight, or the value is dropped on serialization.
        /// </summary>
        [XmlIgnore]
        public bool SubdivisionMarkHeightSpecified
        {
            get { return this.subdivisionMarkHeightSpecifiedField; }
            set { this.subdivisionMarkHeightSpecifiedField = value; }
        }

        /// <summary>
        /// Sent only when UnitsSpecified is true. Without that flag even a chosen enum member is
        /// left out.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriUnits Units
        {
            get { return this.unitsField; }
            set { this.unitsField = value; }
        }

        /// <summary>
        /// Lets an absent Units element be told apart from the enum's zero value.
        /// </summary>
        [XmlIgnore]
        public bool UnitsSpecified
        {
            get { return this.unitsSpecifiedField; }
            set { this.unitsSpecifiedField = value; }
        }

        /// <summary>
        /// Reference types need no Specified flag: a null symbol is omitted.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public TextSymbol LabelSymbol
        {
            get { return this.labelSymbolField; }
            set { this.labelSymbolField = value; }
        }

        /// <summary>
        /// Omitted when null, like LabelSymbol, with no flag of its own.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public TextSymbol UnitLabelSymbol
        {
            get { return this.unitLabelSymbolField; }
            set { this.unitLabelSymbolField = value; }
        }
    }
}
