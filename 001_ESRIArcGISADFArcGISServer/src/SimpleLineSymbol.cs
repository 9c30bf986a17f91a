// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class SimpleLineSymbol : LineSymbol
    {
        /// <summary>
        /// Always serialized, because an enum has no Specified flag; an unset symbol sends the
        /// enum's zero value.
        /// </summary>
        private esriSimpleLineStyle styleField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriSimpleLineStyle Style
        {
            get { return this.styleField; }
            set { this.styleField = value; }
        }
    }
}
