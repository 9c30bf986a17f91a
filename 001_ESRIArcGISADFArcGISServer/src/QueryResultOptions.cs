// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class QueryResultOptions
    {
        /// <summary>
        /// An enum has no Specified flag here, so Format is always written. An unset options object
        /// sends the enum's zero value.
        /// </summary>
        private esriQueryResultFormat formatField;
        private GeometryResultOptions geometryResultOptionsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriQueryResultFormat Format
        {
            get { return this.formatField; }
            set { this.formatField = value; }
        }

        /// <summary>
        /// A null value leaves out the GeometryResultOptions element.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public GeometryResultOptions GeometryResultOptions
        {
            get { return this.geometryResultOptionsField; }
            set { this.geometryResultOptionsField = value; }
        }
    }
}
