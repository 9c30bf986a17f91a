// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ClassBreaksRenderer : FeatureRenderer
    {
        /// <summary>
        /// Field is a plain string. Nothing in this class checks it against any layer's fields.
        /// </summary>
        private string fieldField;
        private double minimumValueField;
        private ClassBreakInfo[] classBreakInfosField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Field
        {
            get { return this.fieldField; }
            set { this.fieldField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double MinimumValue
        {
            get { return this.minimumValueField; }
            set { this.minimumValueField = value; }
        }

        /// <summary>
        /// The array is written as a ClassBreakInfos wrapper element with one unqualified
        /// ClassBreakInfo element per entry. A null array omits the wrapper, while an empty array
        /// writes an empty wrapper and reads back as an empty array.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public ClassBreakInfo[] ClassBreakInfos
        {
            get { return this.classBreakInfosField; }
            set { this.classBreakInfosField = value; }
        }
    }
}
