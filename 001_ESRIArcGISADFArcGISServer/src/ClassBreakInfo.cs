// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class ClassBreakInfo
    {
        /// <summary>
        /// ClassMaximumValue is always written, even when it is 0. The class holds no lower bound:
        /// ClassBreaksRenderer carries MinimumValue, and neither class checks that the values are
        /// in order.
        /// </summary>
        private double classMaximumValueField;
        private string labelField;
        private string descriptionField;
        private Symbol symbolField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double ClassMaximumValue
        {
            get { return this.classMaximumValueField; }
            set { this.classMaximumValueField = value; }
        }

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

        /// <summary>
        /// Typed as the base Symbol. A concrete symbol subclass is written with xsi:type, so that
        /// the reader can rebuild the right type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Symbol Symbol
        {
            get { return this.symbolField; }
            set { this.symbolField = value; }
        }
    }
}
