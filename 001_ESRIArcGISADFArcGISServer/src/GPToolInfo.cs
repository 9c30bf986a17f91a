// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPToolInfo
    {
        /// <summary>
        /// Describes a geoprocessing tool: identifying strings, help text, an Envelope extent, and
        /// one GPParameterInfo per parameter. All members are stored as given, and null references
        /// are left out of the XML.
        /// </summary>
        private string nameField;
        private string displayNameField;
        private string categoryField;
        private string helpField;
        /// <summary>
        /// A null Extent is left out of the XML rather than written as an empty element.
        /// </summary>
        private Envelope extentField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DisplayName
        {
            get { return this.displayNameField; }
            set { this.displayNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Category
        {
            get { return this.categoryField; }
            set { this.categoryField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Help
        {
            get { return this.helpField; }
            set { this.helpField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }
        /// <summary>
        /// ParameterInfo is written as a wrapper element with one unqualified GPParameterInfo child
        /// per parameter. Nothing checks that parameter names are distinct, so duplicates pass
        /// through.
        /// </summary>
        private GPParameterInfo[] parameterInfoField;

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public GPParameterInfo[] ParameterInfo
        {
            get { return this.parameterInfoField; }
            set { this.parameterInfoField = value; }
        }
    }
}
