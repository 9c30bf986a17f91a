// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class GPResultOptions
    {
        /// <summary>
        /// Options sent with a geoprocessing request: whether to densify features, and a
        /// SpatialReference. DensifyFeatures is written only when DensifyFeaturesSpecified is true,
        /// so a caller must set both to send it. A null SpatialReference is left out.
        /// </summary>
        private bool densifyFeaturesField;
        private bool densifyFeaturesSpecifiedField;
        private SpatialReference spatialReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool DensifyFeatures
        {
            get { return this.densifyFeaturesField; }
            set { this.densifyFeaturesField = value; }
        }

        /// <summary>
        /// Reading the DensifyFeatures element back sets this flag to true.
        /// </summary>
        [XmlIgnore]
        public bool DensifyFeaturesSpecified
        {
            get { return this.densifyFeaturesSpecifiedField; }
            set { this.densifyFeaturesSpecifiedField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SpatialReference SpatialReference
        {
            get { return this.spatialReferenceField; }
            set { this.spatialReferenceField = value; }
        }
    }
}
