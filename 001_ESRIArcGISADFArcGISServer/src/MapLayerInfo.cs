// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapLayerInfo : MapTableInfo
    {
        /// <summary>
        /// Extends MapTableInfo with per-layer metadata. Name and description are strings that stay
        /// null when their elements are absent from the XML.
        /// </summary>
        private string nameField;
        private string descriptionField;
        /// <summary>
        /// LayerID and ParentLayerID are plain ints, so a missing element leaves 0. A stored 0
        /// cannot be told apart from an absent value by these fields alone.
        /// </summary>
        private int layerIDField;
        private int parentLayerIDField;
        /// <summary>
        /// Null when the XML has no SubLayerIDs wrapper, and empty when the wrapper has no items.
        /// Callers that loop over it need to handle both cases.
        /// </summary>
        private int[] subLayerIDsField;
        private string layerTypeField;
        /// <summary>
        /// MinScale and MaxScale are independent doubles. Nothing here checks their relative order,
        /// and either reads 0 when unset.
        /// </summary>
        private double minScaleField;
        private double maxScaleField;
        /// <summary>
        /// Defaults to false, so a response without this element reads as a non-feature layer.
        /// </summary>
        private bool isFeatureLayerField;
        private string displayFieldField;
        /// <summary>
        /// Fields is a single element, while FieldAliases beside it is a separate string array.
        /// Nothing in this class keeps the two matched by count or index.
        /// </summary>
        private Fields fieldsField;
        private string[] fieldAliasesField;
        private string copyrightTextField;
        private bool hasSubtypeField;
        /// <summary>
        /// Null when the response carries no RelateInfos wrapper; otherwise holds one RelateInfo
        /// per child element.
        /// </summary>
        private RelateInfo[] relateInfosField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LayerID
        {
            get { return this.layerIDField; }
            set { this.layerIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ParentLayerID
        {
            get { return this.parentLayerIDField; }
            set { this.parentLayerIDField = value; }
        }

        /// <summary>
        /// Written as a SubLayerIDs wrapper containing one unqualified int element per entry.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public int[] SubLayerIDs
        {
            get { return this.subLayerIDsField; }
            set { this.subLayerIDsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string LayerType
        {
            get { return this.layerTypeField; }
            set { this.layerTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MinScale
        {
            get { return this.minScaleField; }
            set { this.minScaleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MaxScale
        {
            get { return this.maxScaleField; }
            set { this.maxScaleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool IsFeatureLayer
        {
            get { return this.isFeatureLayerField; }
            set { this.isFeatureLayerField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DisplayField
        {
            get { return this.displayFieldField; }
            set { this.displayFieldField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Fields Fields
        {
            get { return this.fieldsField; }
            set { this.fieldsField = value; }
        }

        /// <summary>
        /// Serialized the same way as SubLayerIDs: a FieldAliases wrapper with one unqualified
        /// string element per alias.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public string[] FieldAliases
        {
            get { return this.fieldAliasesField; }
            set { this.fieldAliasesField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CopyrightText
        {
            get { return this.copyrightTextField; }
            set { this.copyrightTextField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool HasSubtype
        {
            get { return this.hasSubtypeField; }
            set { this.hasSubtypeField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public RelateInfo[] RelateInfos
        {
            get { return this.relateInfosField; }
            set { this.relateInfosField = value; }
        }
    }
}
