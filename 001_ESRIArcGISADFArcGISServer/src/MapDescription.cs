// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapDescription
    {
        /// <summary>
        /// Name, map area and spatial reference are reference types that stay null until set. Null
        /// ones are omitted from the XML.
        /// </summary>
        private string nameField;
        private MapArea mapAreaField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        /// <summary>
        /// Typed as the abstract MapArea, so a concrete subclass such as MapExtent must be
        /// assigned. The serializer marks that subclass with an xsi:type attribute on this element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public MapArea MapArea
        {
            get { return this.mapAreaField; }
            set { this.mapAreaField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
        /// <summary>
        /// Rotation is a double that defaults to 0. The symbol, colour and description arrays below
        /// it default to null.
        /// </summary>
        private double rotationField;
        private FillSymbol backgroundSymbolField;
        private Color transparentColorField;
        private LayerDescription[] layerDescriptionsField;
        private StandaloneTableDescription[] standaloneTableDescriptionsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Rotation
        {
            get { return this.rotationField; }
            set { this.rotationField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public FillSymbol BackgroundSymbol
        {
            get { return this.backgroundSymbolField; }
            set { this.backgroundSymbolField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color TransparentColor
        {
            get { return this.transparentColorField; }
            set { this.transparentColorField = value; }
        }

        private Color selectionColorField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color SelectionColor
        {
            get { return this.selectionColorField; }
            set { this.selectionColorField = value; }
        }

        /// <summary>
        /// The top level list of layer descriptions for this map; each entry may carry its own
        /// nested LayerDescriptions. A null array leaves the wrapper element out of the request.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public LayerDescription[] LayerDescriptions
        {
            get { return this.layerDescriptionsField; }
            set { this.layerDescriptionsField = value; }
        }

        /// <summary>
        /// No Order is given on these XML attributes, so the element sequence comes from how the
        /// serializer enumerates the properties. Moving a property declaration may therefore change
        /// the message layout.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public StandaloneTableDescription[] StandaloneTableDescriptions
        {
            get { return this.standaloneTableDescriptionsField; }
            set { this.standaloneTableDescriptionsField = value; }
        }
    }
}
