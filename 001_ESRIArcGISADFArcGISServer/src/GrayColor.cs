// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GrayColor : Color
    {
        /// <summary>
        /// Gray level stored as a byte, so it ranges from 0 to 255. It is written as an unqualified
        /// GrayLevel element of this Color subtype.
        /// </summary>
        private byte grayLevelField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte GrayLevel
        {
            get { return this.grayLevelField; }
            set { this.grayLevelField = value; }
        }
    }
}
