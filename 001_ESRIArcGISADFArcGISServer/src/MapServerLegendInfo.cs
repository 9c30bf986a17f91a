// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerLegendInfo
    {
        /// <summary>
        /// One entry of the array GetLegendInfo returns. LayerID is the field to match results on,
        /// since nothing in this class records the position of the layer in the request.
        /// </summary>
        private int layerIDField;
        private string nameField;
        private MapServerLegendGroup[] legendGroupsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LayerID
        {
            get { return this.layerIDField; }
            set { this.layerIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        /// <summary>
        /// Adds two more levels of nesting: each group holds legend classes, and each class holds
        /// its own symbol image.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public MapServerLegendGroup[] LegendGroups
        {
            get { return this.legendGroupsField; }
            set { this.legendGroupsField = value; }
        }
    }
}
