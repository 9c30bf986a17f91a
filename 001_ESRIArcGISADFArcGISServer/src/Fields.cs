// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class Fields
    {
        /// <summary>
        /// Wraps an array of Field records. The serializer writes FieldArray as a wrapper element
        /// with one unqualified child per Field, and leaves a null array out.
        /// </summary>
        private Field[] fieldArrayField;

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public Field[] FieldArray
        {
            get { return this.fieldArrayField; }
            set { this.fieldArrayField = value; }
        }
    }
}
