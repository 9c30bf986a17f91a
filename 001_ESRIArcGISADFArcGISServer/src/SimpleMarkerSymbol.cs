// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class SimpleMarkerSymbol : MarkerSymbol
    {
        /// <summary>
        /// The Style enum and the Outline bool have no Specified flags, so both are always written,
        /// with the zero value and false when unset.
        /// </summary>
        private esriSimpleMarkerStyle styleField;
        private bool outlineField;
        private Color outlineColorField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriSimpleMarkerStyle Style
        {
            get { return this.styleField; }
            set { this.styleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Outline
        {
            get { return this.outlineField; }
            set { this.outlineField = value; }
        }

        /// <summary>
        /// Typed as the Color base, so a subclass such as RgbColor is written with xsi:type. Null
        /// omits the element even when Outline is true.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color OutlineColor
        {
            get { return this.outlineColorField; }
            set { this.outlineColorField = value; }
        }
    }
}
