// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class MapServerLegendPatch
    {
        /// <summary>
        /// Sent as an input to GetLegendInfo. Width, height and DPI are doubles with no range
        /// check, so zero or negative values are sent as given.
        /// </summary>
        private string nameField;
        private double widthField;
        private double heightField;
        private double imageDPIField;
        /// <summary>
        /// AreaPatch and LinePatch are independent references, so both, one or neither may be set.
        /// Whichever is null is omitted from the request.
        /// </summary>
        private AreaPatch areaPatchField;
        private LinePatch linePatchField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Width
        {
            get { return this.widthField; }
            set { this.widthField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Height
        {
            get { return this.heightField; }
            set { this.heightField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double ImageDPI
        {
            get { return this.imageDPIField; }
            set { this.imageDPIField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public AreaPatch AreaPatch
        {
            get { return this.areaPatchField; }
            set { this.areaPatchField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public LinePatch LinePatch
        {
            get { return this.linePatchField; }
            set { this.linePatchField = value; }
        }
    }
}
