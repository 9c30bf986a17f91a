// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class AlternatingScaleBar : ScaleBar
    {
        /// <summary>
        /// Backing field for FillSymbol1. It stays null until it is set or read from XML, and while
        /// it is null the serializer leaves the element out.
        /// </summary>
        private FillSymbol fillSymbol1Field;

        /// <summary>
        /// The unqualified form writes this child element without the schema namespace, although
        /// the class itself is typed in that namespace.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public FillSymbol FillSymbol1
        {
            get { return this.fillSymbol1Field; }
            set { this.fillSymbol1Field = value; }
        }
    }
}
