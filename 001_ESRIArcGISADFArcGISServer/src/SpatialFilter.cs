// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class SpatialFilter : QueryFilter
    {
        /// <summary>
        /// Defaults to esriSearchOrderSpatial, the enum's value 0, until a caller sets it.
        /// </summary>
        private esriSearchOrder searchOrderField;
        /// <summary>
        /// Defaults to esriSpatialRelUndefined, value 0, on a new filter, so a caller has to pick a
        /// relation explicitly.
        /// </summary>
        private esriSpatialRelEnum spatialRelField;
        /// <summary>
        /// Typed as the Geometry base type; when it is null, XmlSerializer leaves the element out.
        /// </summary>
        private Geometry filterGeometryField;
        private string geometryFieldNameField;

        /// <summary>
        /// Unqualified form means the element is written without the schema namespace.
        /// XmlSerializer writes the enum by member name, not by number.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriSearchOrder SearchOrder
        {
            get { return this.searchOrderField; }
            set { this.searchOrderField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriSpatialRelEnum SpatialRel
        {
            get { return this.spatialRelField; }
            set { this.spatialRelField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Geometry FilterGeometry
        {
            get { return this.filterGeometryField; }
            set { this.filterGeometryField = value; }
        }

        /// <summary>
        /// A null name writes no element; the setter does not check it against any field list.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string GeometryFieldName
        {
            get { return this.geometryFieldNameField; }
            set { this.geometryFieldNameField = value; }
        }
    }
}
