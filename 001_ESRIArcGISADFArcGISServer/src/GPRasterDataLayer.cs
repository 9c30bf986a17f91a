// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPRasterDataLayer : GPValue
    {
        /// <summary>
        /// A geoprocessing raster layer value with the same members as GPRasterData. The two are
        /// distinct types, so the xsi:type in the XML decides which one is created, and neither can
        /// be assigned to the other.
        /// </summary>
        private GDSData dataField;
        private string formatField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public GDSData Data
        {
            get { return this.dataField; }
            set { this.dataField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Format
        {
            get { return this.formatField; }
            set { this.formatField = value; }
        }
    }
}
