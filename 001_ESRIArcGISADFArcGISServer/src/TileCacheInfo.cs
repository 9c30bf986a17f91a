// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class TileCacheInfo
    {
        /// <summary>
        /// Declared as the abstract SpatialReference. Its XmlInclude list lets the serializer write
        /// and read a geographic, projected or unknown coordinate system here, tagged by xsi:type.
        /// </summary>
        private SpatialReference spatialReferenceField;
        /// <summary>
        /// Point reference; null omits the element.
        /// </summary>
        private Point tileOriginField;
        /// <summary>
        /// TileCols and TileRows are plain ints with no validation; both read as 0 when absent.
        /// </summary>
        private int tileColsField;
        private int tileRowsField;
        /// <summary>
        /// Int that defaults to 0; the setter enforces no lower bound.
        /// </summary>
        private int dPIField;
        private LODInfo[] lODInfosField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Point TileOrigin
        {
            get { return this.tileOriginField; }
            set { this.tileOriginField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int TileCols
        {
            get { return this.tileColsField; }
            set { this.tileColsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int TileRows
        {
            get { return this.tileRowsField; }
            set { this.tileRowsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DPI
        {
            get { return this.dPIField; }
            set { this.dPIField = value; }
        }

        /// <summary>
        /// Written as a LODInfos wrapper with one LODInfo child per entry. A null array is omitted
        /// and stays null on read, so callers must check for null before iterating.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public LODInfo[] LODInfos
        {
            get { return this.lODInfosField; }
            set { this.lODInfosField = value; }
        }
    }
}
