// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class TileImageInfo
    {
        /// <summary>
        /// Kept as free text, unlike the esriImageFormat enum, so any string the XML holds is
        /// accepted on read without a member check.
        /// </summary>
        private string cacheTileFormatField;
        /// <summary>
        /// Int that is 0 when never set; the setter enforces no range.
        /// </summary>
        private int compressionQualityField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CacheTileFormat
        {
            get { return this.cacheTileFormatField; }
            set { this.cacheTileFormatField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CompressionQuality
        {
            get { return this.compressionQualityField; }
            set { this.compressionQualityField = value; }
        }
    }
}
