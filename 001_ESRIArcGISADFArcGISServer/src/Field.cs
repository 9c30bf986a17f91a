// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class Field
    {
        /// <summary>
        /// Holds the description of one table column as a plain serializable record. XmlSerializer
        /// maps each public property to an unqualified child element in the namespace set on the
        /// class, and Fields carries these records as an array. No property checks or derives
        /// anything, so whatever a caller or the incoming XML supplies is stored and returned
        /// unchanged.
        /// </summary>
        private string nameField;
        /// <summary>
        /// The enum is written by member name, so incoming XML with a name the enum lacks makes
        /// deserialization fail.
        /// </summary>
        private esriFieldType typeField;
        private bool isNullableField;
        /// <summary>
        /// Length, Precision and Scale have no Specified companion here, so each is written even
        /// when never set, as 0. A reader cannot tell an unset size from a real zero.
        /// </summary>
        private int lengthField;
        private int precisionField;
        private int scaleField;
        private bool requiredField;
        private bool editableField;
        /// <summary>
        /// A null GeometryDef or Domain is left out of the XML rather than written as an empty
        /// element.
        /// </summary>
        private GeometryDef geometryDefField;
        private string aliasNameField;
        /// <summary>
        /// Typed as object, so the serializer tags the element with the runtime type through
        /// xsi:type and can only handle types it knows, such as primitives.
        /// </summary>
        private object defaultValueField;
        private Domain domainField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriFieldType Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool IsNullable
        {
            get { return this.isNullableField; }
            set { this.isNullableField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Length
        {
            get { return this.lengthField; }
            set { this.lengthField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Precision
        {
            get { return this.precisionField; }
            set { this.precisionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Scale
        {
            get { return this.scaleField; }
            set { this.scaleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Required
        {
            get { return this.requiredField; }
            set { this.requiredField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Editable
        {
            get { return this.editableField; }
            set { this.editableField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public GeometryDef GeometryDef
        {
            get { return this.geometryDefField; }
            set { this.geometryDefField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string AliasName
        {
            get { return this.aliasNameField; }
            set { this.aliasNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object DefaultValue
        {
            get { return this.defaultValueField; }
            set { this.defaultValueField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Domain Domain
        {
            get { return this.domainField; }
            set { this.domainField = value; }
        }
    }
}
