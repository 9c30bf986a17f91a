// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPDataFile : GPValue
    {
        /// <summary>
        /// A geoprocessing value for a data file: GDSData that locates or embeds the content, plus
        /// three free-form strings for dataset name, data type and file. The strings are stored as
        /// given, and nothing here checks that they agree with the GDSData or with each other.
        /// </summary>
        private GDSData dataField;
        private string datasetNameField;
        private string dataTypeField;
        private string fileField;

        /// <summary>
        /// GDSData is also used by the raster value types, so a change to it alters them too.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public GDSData Data
        {
            get { return this.dataField; }
            set { this.dataField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DatasetName
        {
            get { return this.datasetNameField; }
            set { this.datasetNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DataType
        {
            get { return this.dataTypeField; }
            set { this.dataTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string File
        {
            get { return this.fileField; }
            set { this.fileField = value; }
        }
    }
}
