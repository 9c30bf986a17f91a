// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPString : GPValue
    {
        /// <summary>
        /// A geoprocessing value holding one string, stored and serialized as given. A null string
        /// leaves the Value element out of the XML.
        /// </summary>
        private string valueField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
