// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(SimpleFillSymbol))]
    [XmlInclude(typeof(PictureFillSymbol))]
    [Serializable]
    public abstract partial class FillSymbol : Symbol
    {
        /// <summary>
        /// Abstract base for fill symbols that adds a fill color and an outline line symbol to
        /// Symbol. XmlInclude lets the serializer read and write SimpleFillSymbol and
        /// PictureFillSymbol wherever this base type is declared, tagging each with xsi:type.
        /// </summary>
        private Color colorField;
        private LineSymbol outlineField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color Color
        {
            get { return this.colorField; }
            set { this.colorField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public LineSymbol Outline
        {
            get { return this.outlineField; }
            set { this.outlineField = value; }
        }
    }
}
