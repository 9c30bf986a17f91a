// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerInfo
    {
        /// <summary>
        /// Name and DefaultMapDescription come first, and the other fields are declared further
        /// down. XmlSerializer reads the public properties, so where a backing field sits does not
        /// affect the XML.
        /// </summary>
        private string nameField;
        /// <summary>
        /// Same type that ExportMapImage, ComputeScale, Find and Identify take as input, so this
        /// value can be passed straight to those calls.
        /// </summary>
        private MapDescription defaultMapDescriptionField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public MapDescription DefaultMapDescription
        {
            get { return this.defaultMapDescriptionField; }
            set { this.defaultMapDescriptionField = value; }
        }
        private string descriptionField;
        private string copyrightTextField;
        /// <summary>
        /// Extent and FullExtent are two separate Envelope references. Nothing here relates one to
        /// the other or checks that one contains the other.
        /// </summary>
        private Envelope extentField;
        private Envelope fullExtentField;
        private SpatialReference spatialReferenceField;
        /// <summary>
        /// An enum field, so it holds the value 0 when the Units element is absent.
        /// </summary>
        private esriUnits unitsField;
        /// <summary>
        /// One MapLayerInfo per layer, null when the response has no MapLayerInfos wrapper.
        /// </summary>
        private MapLayerInfo[] mapLayerInfosField;
        /// <summary>
        /// StandaloneTableInfos and StandaloneTableDescriptions are separate arrays. The code does
        /// not tie their lengths or order together, nor to the StandaloneTableDescriptions inside
        /// DefaultMapDescription.
        /// </summary>
        private StandaloneTableInfo[] standaloneTableInfosField;
        private StandaloneTableDescription[] standaloneTableDescriptionsField;
        private Color backgroundColorField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CopyrightText
        {
            get { return this.copyrightTextField; }
            set { this.copyrightTextField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope FullExtent
        {
            get { return this.fullExtentField; }
            set { this.fullExtentField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriUnits Units
        {
            get { return this.unitsField; }
            set { this.unitsField = value; }
        }

        /// <summary>
        /// Serialized as a MapLayerInfos wrapper with one unqualified MapLayerInfo element per
        /// entry.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public MapLayerInfo[] MapLayerInfos
        {
            get { return this.mapLayerInfosField; }
            set { this.mapLayerInfosField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public StandaloneTableInfo[] StandaloneTableInfos
        {
            get { return this.standaloneTableInfosField; }
            set { this.standaloneTableInfosField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public StandaloneTableDescription[] StandaloneTableDescriptions
        {
            get { return this.standaloneTableDescriptionsField; }
            set { this.standaloneTableDescriptionsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color BackgroundColor
        {
            get { return this.backgroundColorField; }
            set { this.backgroundColorField = value; }
        }
    }
}
