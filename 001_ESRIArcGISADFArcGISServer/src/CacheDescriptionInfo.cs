// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class CacheDescriptionInfo
    {
        /// <summary>
        /// ServiceType is an enum value type with no matching Specified flag. It is therefore
        /// always serialized, and it holds the enum's zero value when it was never set.
        /// </summary>
        private esriCachedMapServiceType serviceTypeField;
        /// <summary>
        /// TileCacheInfo and TileImageInfo are reference types and are independent of each other.
        /// Either one can be null, and a null one is left out of the XML.
        /// </summary>
        private TileCacheInfo tileCacheInfoField;
        private TileImageInfo tileImageInfoField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriCachedMapServiceType ServiceType
        {
            get { return this.serviceTypeField; }
            set { this.serviceTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public TileCacheInfo TileCacheInfo
        {
            get { return this.tileCacheInfoField; }
            set { this.tileCacheInfoField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public TileImageInfo TileImageInfo
        {
            get { return this.tileImageInfoField; }
            set { this.tileImageInfoField = value; }
        }
    }
}
