// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlInclude(typeof(GeographicCoordinateSystem))]
    [XmlInclude(typeof(ProjectedCoordinateSystem))]
    [XmlInclude(typeof(UnknownCoordinateSystem))]
    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public abstract partial class SpatialReference
    {
        /// <summary>
        /// Null leaves the WKT element out of the XML.
        /// </summary>
        private string wKTField;
        private int wKIDField;
        /// <summary>
        /// Backs WKIDSpecified and is false by default, so a WKID assigned without also setting
        /// this flag is not written.
        /// </summary>
        private bool wKIDSpecifiedField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string WKT
        {
            get { return this.wKTField; }
            set { this.wKTField = value; }
        }

        /// <summary>
        /// XmlSerializer writes this int only when WKIDSpecified is true. On reading, it sets that
        /// flag to true when the element was present, which tells an absent WKID apart from 0.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int WKID
        {
            get { return this.wKIDField; }
            set { this.wKIDField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool WKIDSpecified
        {
            get { return this.wKIDSpecifiedField; }
            set { this.wKIDSpecifiedField = value; }
        }
    }
}
