// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(PointN))]
    [XmlInclude(typeof(MultipointN))]
    [XmlInclude(typeof(PolylineN))]
    [XmlInclude(typeof(PolygonN))]
    [XmlInclude(typeof(EnvelopeN))]
    [Serializable]
    public partial class Record
    {
        /// <summary>
        /// Each entry is written with xsi:type. The XmlInclude list on this class lets geometry
        /// values, such as a PointN or a PolygonN, sit among plain field values.
        /// </summary>
        private object[] valuesField;

        /// <summary>
        /// XmlArray wraps the entries in one Values element, with one child element per item.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public object[] Values
        {
            get { return this.valuesField; }
            set { this.valuesField = value; }
        }
    }
}
