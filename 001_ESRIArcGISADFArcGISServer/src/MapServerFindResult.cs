// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerFindResult
    {
        /// <summary>
        /// Describes one match. The int layer ID defaults to 0, and the string, property set and
        /// geometry default to null when their elements are missing from the response.
        /// </summary>
        private int layerIDField;
        private string valueField;
        private PropertySet propertiesField;
        private Geometry shapeField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LayerID
        {
            get { return this.layerIDField; }
            set { this.layerIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public PropertySet Properties
        {
            get { return this.propertiesField; }
            set { this.propertiesField = value; }
        }

        /// <summary>
        /// Declared as the base Geometry type, so the concrete shape class follows the xsi:type the
        /// response carries. That type must be one the serializer knows.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Geometry Shape
        {
            get { return this.shapeField; }
            set { this.shapeField = value; }
        }
    }
}
