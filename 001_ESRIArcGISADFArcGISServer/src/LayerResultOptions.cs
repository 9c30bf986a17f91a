// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class LayerResultOptions
    {
        /// <summary>
        /// Both bools default to false, so a fresh options object carries false for IncludeGeometry
        /// and ReturnFieldNamesInResults until they are set.
        /// </summary>
        private bool includeGeometryField;
        private GeometryResultOptions geometryResultOptionsField;
        private bool returnFieldNamesInResultsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool IncludeGeometry
        {
            get { return this.includeGeometryField; }
            set { this.includeGeometryField = value; }
        }

        /// <summary>
        /// A reference-typed element that stays null unless assigned. When it is null, the
        /// serializer leaves the GeometryResultOptions element out instead of writing an empty one.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public GeometryResultOptions GeometryResultOptions
        {
            get { return this.geometryResultOptionsField; }
            set { this.geometryResultOptionsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool ReturnFieldNamesInResults
        {
            get { return this.returnFieldNamesInResultsField; }
            set { this.returnFieldNamesInResultsField = value; }
        }
    }
}
