// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPParameterInfo
    {
        /// <summary>
        /// Describes one parameter of a geoprocessing tool: its names, data type and category as
        /// strings, an optional list of allowed string choices, its direction and parameter type as
        /// enums, and a GPValue. GPToolInfo carries these records in its ParameterInfo array.
        /// </summary>
        private string nameField;
        private string displayNameField;
        private string dataTypeField;
        private string categoryField;
        /// <summary>
        /// ChoiceList is written as a wrapper element with one unqualified string child per entry.
        /// A null list is left out, while an empty array produces an empty wrapper.
        /// </summary>
        private string[] choiceListField;
        /// <summary>
        /// Direction and ParamType have no Specified flag, so each is written even when never set.
        /// An enum name unknown to the type makes deserialization fail.
        /// </summary>
        private esriGPParameterDirection directionField;
        private esriGPParameterType paramTypeField;
        private GPValue valueField;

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
        public string DataType
        {
            get { return this.dataTypeField; }
            set { this.dataTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Category
        {
            get { return this.categoryField; }
            set { this.categoryField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public string[] ChoiceList
        {
            get { return this.choiceListField; }
            set { this.choiceListField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriGPParameterDirection Direction
        {
            get { return this.directionField; }
            set { this.directionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriGPParameterType ParamType
        {
            get { return this.paramTypeField; }
            set { this.paramTypeField = value; }
        }

        /// <summary>
        /// Declared as the abstract GPValue, so the xsi:type in the XML chooses the concrete
        /// subtype from those listed by XmlInclude on GPValue.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public GPValue Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
