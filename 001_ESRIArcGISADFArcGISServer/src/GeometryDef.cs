// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GeometryDef
    {
        /// <summary>
        /// With no Specified companions, GeometryType, HasM and HasZ are always serialized, so
        /// unset flags go out as false and an unset type goes out as the enum's default value.
        /// </summary>
        private esriGeometryType geometryTypeField;
        private bool hasMField;
        private bool hasZField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public esriGeometryType GeometryType
        {
            get { return this.geometryTypeField; }
            set { this.geometryTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool HasM
        {
            get { return this.hasMField; }
            set { this.hasMField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool HasZ
        {
            get { return this.hasZField; }
            set { this.hasZField = value; }
        }

        /// <summary>
        /// A null SpatialReference is left out of the XML rather than written empty, because
        /// XmlSerializer omits null elements unless they are marked nullable.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
