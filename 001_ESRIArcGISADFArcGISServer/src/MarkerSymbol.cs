// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(SimpleMarkerSymbol))]
    [XmlInclude(typeof(CharacterMarkerSymbol))]
    [XmlInclude(typeof(PictureMarkerSymbol))]
    [Serializable]
    public abstract partial class MarkerSymbol : Symbol
    {
        /// <summary>
        /// These are value types, so any of Angle, Size, XOffset or YOffset missing from the XML
        /// comes back as 0, never null.
        /// </summary>
        private double angleField;
        private Color colorField;
        private double sizeField;
        private double xOffsetField;
        private double yOffsetField;

        /// <summary>
        /// XmlSerializer reads and writes each member through its public getter and setter. The
        /// private fields are what [Serializable] binary serialization stores instead.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Angle
        {
            get { return this.angleField; }
            set { this.angleField = value; }
        }

        /// <summary>
        /// The subclasses named in XmlInclude inherit Color and the other members here.
        /// XmlSerializer writes these base members before the subclass's own elements.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color Color
        {
            get { return this.colorField; }
            set { this.colorField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Size
        {
            get { return this.sizeField; }
            set { this.sizeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double XOffset
        {
            get { return this.xOffsetField; }
            set { this.xOffsetField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double YOffset
        {
            get { return this.yOffsetField; }
            set { this.yOffsetField = value; }
        }
    }
}
