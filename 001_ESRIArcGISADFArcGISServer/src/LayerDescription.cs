// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class LayerDescription
    {
        /// <summary>
        /// Each backing field is read and written only through its property. XmlSerializer works
        /// through the public properties, while the [Serializable] runtime formatters copy these
        /// private fields directly.
        /// </summary>
        private int layerIDField;
        private bool visibleField;
        private bool scaleSymbolsField;
        private Symbol selectionSymbolField;
        private Color selectionColorField;
        private int[] selectionFeaturesField;
        private string sourceIDField;
        private LayerResultOptions layerResultOptionsField;
        private LayerDescription[] layerDescriptionsField;

        /// <summary>
        /// Written as an unqualified LayerID element, so it has no namespace prefix even though the
        /// type sits in the service schema namespace. A new instance reports 0 until a value is
        /// assigned.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LayerID
        {
            get { return this.layerIDField; }
            set { this.layerIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Visible
        {
            get { return this.visibleField; }
            set { this.visibleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool ScaleSymbols
        {
            get { return this.scaleSymbolsField; }
            set { this.scaleSymbolsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Symbol SelectionSymbol
        {
            get { return this.selectionSymbolField; }
            set { this.selectionSymbolField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color SelectionColor
        {
            get { return this.selectionColorField; }
            set { this.selectionColorField = value; }
        }

        /// <summary>
        /// Serialized as a wrapper element with one unqualified child element per int. A null array
        /// leaves the wrapper out, and an empty array yields an empty wrapper.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public int[] SelectionFeatures
        {
            get { return this.selectionFeaturesField; }
            set { this.selectionFeaturesField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SourceID
        {
            get { return this.sourceIDField; }
            set { this.sourceIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public LayerResultOptions LayerResultOptions
        {
            get { return this.layerResultOptionsField; }
            set { this.layerResultOptionsField = value; }
        }

        /// <summary>
        /// Makes the description a tree: each entry is again a LayerDescription with its own
        /// visibility and selection settings. A description must not reach itself through this
        /// array, directly or deeper down, because XmlSerializer rejects circular references.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public LayerDescription[] LayerDescriptions
        {
            get { return this.layerDescriptionsField; }
            set { this.layerDescriptionsField = value; }
        }
    }
}
