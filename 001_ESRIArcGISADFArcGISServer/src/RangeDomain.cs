// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class RangeDomain : Domain
    {
        /// <summary>
        /// Both bounds are typed object. Each is written with xsi:type naming its runtime type, so
        /// an int or a double comes back as the same type when read.
        /// </summary>
        private object maxValueField;
        private object minValueField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object MaxValue
        {
            get { return this.maxValueField; }
            set { this.maxValueField = value; }
        }

        /// <summary>
        /// Nothing here checks that MinValue is no greater than MaxValue, or that the two share one
        /// type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object MinValue
        {
            get { return this.minValueField; }
            set { this.minValueField = value; }
        }
    }
}
