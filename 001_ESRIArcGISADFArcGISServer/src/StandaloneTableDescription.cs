// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class StandaloneTableDescription
    {
        /// <summary>
        /// Int field, so it reads as 0 when never set or when the element is absent on read.
        /// </summary>
        private int iDField;

        /// <summary>
        /// Written as an unqualified ID element holding the int.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ID
        {
            get { return this.iDField; }
            set { this.iDField = value; }
        }
    }
}
