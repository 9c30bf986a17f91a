// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerLegendClass
    {
        /// <summary>
        /// Label and description are plain strings. The symbol image is an ImageResult, the same
        /// type ExportScaleBar returns.
        /// </summary>
        private string labelField;
        private string descriptionField;
        private ImageResult symbolImageField;
        /// <summary>
        /// Held apart from SymbolImage. This class applies no transparency to the image data
        /// itself; it only carries the colour.
        /// </summary>
        private Color transparentColorField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Label
        {
            get { return this.labelField; }
            set { this.labelField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ImageResult SymbolImage
        {
            get { return this.symbolImageField; }
            set { this.symbolImageField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Color TransparentColor
        {
            get { return this.transparentColorField; }
            set { this.transparentColorField = value; }
        }
    }
}
