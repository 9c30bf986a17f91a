// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapExtent : MapArea
    {
        /// <summary>
        /// The only member this subclass adds. When a MapArea-typed slot holds a MapExtent, the
        /// Envelope is written inside it as an unqualified Extent element.
        /// </summary>
        private Envelope extentField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Envelope Extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }
    }
}
