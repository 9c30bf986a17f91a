// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class CmykColor : Color
    {
        /// <summary>
        /// Each channel is a byte, limited to 0 to 255, and is always written, with 0 when unset.
        /// Reading a larger number from XML fails with an exception rather than wrapping. The alpha
        /// value comes from the base Color.
        /// </summary>
        private byte cyanField;
        private byte magentaField;
        private byte yellowField;
        private byte blackField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Cyan
        {
            get { return this.cyanField; }
            set { this.cyanField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Magenta
        {
            get { return this.magentaField; }
            set { this.magentaField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Yellow
        {
            get { return this.yellowField; }
            set { this.yellowField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte Black
        {
            get { return this.blackField; }
            set { this.blackField = value; }
        }
    }
}
