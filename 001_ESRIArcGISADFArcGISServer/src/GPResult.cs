// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPResult
    {
        /// <summary>
        /// Holds the outcome of a geoprocessing run: output values of any GPValue subtype, each
        /// tagged with its xsi:type, and the JobMessage entries reported with them. Either array
        /// may be null, in which case its wrapper element is left out.
        /// </summary>
        private GPValue[] valuesField;
        private JobMessage[] messagesField;

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public GPValue[] Values
        {
            get { return this.valuesField; }
            set { this.valuesField = value; }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public JobMessage[] Messages
        {
            get { return this.messagesField; }
            set { this.messagesField = value; }
        }
    }
}
