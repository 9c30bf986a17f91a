// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class StandaloneTableInfo : MapTableInfo
    {
        /// <summary>
        /// Reads 0 when never set or absent in the XML, like the other int fields here.
        /// </summary>
        private int iDField;
        private string nameField;
        /// <summary>
        /// Nested Fields object; a null reference omits the element.
        /// </summary>
        private Fields fieldsField;
        /// <summary>
        /// False by default and on a read where the element is missing.
        /// </summary>
        private bool hasSubtypeField;
        /// <summary>
        /// Null means no element is written; this is not the same as an empty array.
        /// </summary>
        private RelateInfo[] relateInfosField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ID
        {
            get { return this.iDField; }
            set { this.iDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Fields Fields
        {
            get { return this.fieldsField; }
            set { this.fieldsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool HasSubtype
        {
            get { return this.hasSubtypeField; }
            set { this.hasSubtypeField = value; }
        }

        /// <summary>
        /// XmlArray writes a RelateInfos wrapper with one unqualified RelateInfo child per entry.
        /// An empty array writes an empty wrapper, while null writes nothing and stays null on
        /// read.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public RelateInfo[] RelateInfos
        {
            get { return this.relateInfosField; }
            set { this.relateInfosField = value; }
        }
    }
}
