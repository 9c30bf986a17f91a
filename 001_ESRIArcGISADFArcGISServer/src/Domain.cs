// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(CodedValueDomain))]
    [XmlInclude(typeof(RangeDomain))]
    [Serializable]
    public abstract partial class Domain
    {
        /// <summary>
        /// The only member shared by CodedValueDomain and RangeDomain. The XmlInclude list lets a
        /// member typed as Domain read either one back.
        /// </summary>
        private string descriptionField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }
    }
}
