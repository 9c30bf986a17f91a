// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(SimpleLineSymbol))]
    [Serializable]
    public abstract partial class LineSymbol : Symbol
    {
        /// <summary>
        /// Shared by every subtype of this abstract symbol. The class-level XmlInclude lets
        /// SimpleLineSymbol be read and written wherever a LineSymbol or Symbol is expected.
        /// </summary>
        private Color colorField;
        private double widthField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color Color
        {
            get { return this.colorField; }
            set { this.colorField = value; }
        }

        /// <summary>
        /// A double with no range check, so a zero or negative width passes through unchanged into
        /// the serialized element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Width
        {
            get { return this.widthField; }
            set { this.widthField = value; }
        }
    }
}
