// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(RgbColor))]
    [XmlInclude(typeof(CmykColor))]
    [XmlInclude(typeof(GrayColor))]
    [XmlInclude(typeof(HlsColor))]
    [XmlInclude(typeof(HsvColor))]
    [Serializable]
    public abstract partial class Color
    {
        /// <summary>
        /// AlphaValue is shared by every color kind listed in the XmlInclude attributes. It is a
        /// byte, so it is always serialized and is 0 when never set.
        /// </summary>
        private byte alphaValueField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public byte AlphaValue
        {
            get { return this.alphaValueField; }
            set { this.alphaValueField = value; }
        }
    }
}
