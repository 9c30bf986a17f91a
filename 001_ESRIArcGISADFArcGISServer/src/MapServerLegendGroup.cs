// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerLegendGroup
    {
        /// <summary>
        /// Heading is a string that stays null when the element is absent.
        /// </summary>
        private string headingField;
        private MapServerLegendClass[] legendClassesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Heading
        {
            get { return this.headingField; }
            set { this.headingField = value; }
        }

        /// <summary>
        /// Serialized as a LegendClasses wrapper with one unqualified MapServerLegendClass element
        /// per entry. A null array omits the wrapper.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public MapServerLegendClass[] LegendClasses
        {
            get { return this.legendClassesField; }
            set { this.legendClassesField = value; }
        }
    }
}
