// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(SpatialFilter))]
    [Serializable]
    public partial class QueryFilter
    {
        /// <summary>
        /// Null strings are left out of the XML, so a filter with nothing set serializes as an
        /// empty element.
        /// </summary>
        private string whereClauseField;
        private string subFieldsField;
        private string spatialReferenceFieldNameField;
        /// <summary>
        /// A null value is omitted, like the strings above.
        /// </summary>
        private SpatialReference outputSpatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string WhereClause
        {
            get { return this.whereClauseField; }
            set { this.whereClauseField = value; }
        }

        /// <summary>
        /// SubFields is a single string, not an array, so any list of fields must already be joined
        /// into it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SubFields
        {
            get { return this.subFieldsField; }
            set { this.subFieldsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SpatialReferenceFieldName
        {
            get { return this.spatialReferenceFieldNameField; }
            set { this.spatialReferenceFieldNameField = value; }
        }

        /// <summary>
        /// Typed as the SpatialReference base class. A subclass instance such as
        /// ProjectedCoordinateSystem is written with an xsi:type attribute naming its runtime type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference OutputSpatialReference
        {
            get { return this.outputSpatialReferenceField; }
            set { this.outputSpatialReferenceField = value; }
        }
    }
}
