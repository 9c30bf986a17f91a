// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class FeatureLayerDrawingDescription : LayerDrawingDescription
    {
        /// <summary>
        /// Typed as the abstract FeatureRenderer. The simple, class-breaks or unique-value renderer
        /// named in FeatureRenderer's XmlInclude list is written with xsi:type.
        /// </summary>
        private FeatureRenderer featureRendererField;
        /// <summary>
        /// A plain bool, so it is always serialized and is false when unset.
        /// </summary>
        private bool scaleSymbolsField;
        /// <summary>
        /// Transparency is a short that is written only while TransparencySpecified is true.
        /// Setting a value alone sends nothing, and reading the element back sets the flag.
        /// </summary>
        private short transparencyField;
        private bool transparencySpecifiedField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public FeatureRenderer FeatureRenderer
        {
            get { return this.featureRendererField; }
            set { this.featureRendererField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool ScaleSymbols
        {
            get { return this.scaleSymbolsField; }
            set { this.scaleSymbolsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public short Transparency
        {
            get { return this.transparencyField; }
            set { this.transparencyField = value; }
        }

        [XmlIgnore]
        public bool TransparencySpecified
        {
            get { return this.transparencySpecifiedField; }
            set { this.transparencySpecifiedField = value; }
        }
    }
}
