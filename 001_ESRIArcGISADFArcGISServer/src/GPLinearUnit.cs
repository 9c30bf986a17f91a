// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPLinearUnit : GPValue
    {
        /// <summary>
        /// A geoprocessing distance: a number paired with a Units value from the web data-source
        /// namespace. Nothing converts between units, so the number has meaning only together with
        /// Units. When neither is set, 0 and the default unit are sent.
        /// </summary>
        private double valueField;
        private ESRI.ArcGIS.ADF.Web.DataSources.Units unitsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ESRI.ArcGIS.ADF.Web.DataSources.Units Units
        {
            get { return this.unitsField; }
            set { this.unitsField = value; }
        }
    }
}
