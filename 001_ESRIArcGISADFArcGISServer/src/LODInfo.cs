// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class LODInfo
    {
        /// <summary>
        /// Level ID is a plain int with no checks on range or order.
        /// </summary>
        private int levelIDField;
        /// <summary>
        /// Scale and resolution are doubles, stored independently. No relation between them is
        /// enforced here.
        /// </summary>
        private double scaleField;
        private double resolutionField;

        /// <summary>
        /// Each property maps to one unqualified element named after it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int LevelID
        {
            get { return this.levelIDField; }
            set { this.levelIDField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Scale
        {
            get { return this.scaleField; }
            set { this.scaleField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Resolution
        {
            get { return this.resolutionField; }
            set { this.resolutionField = value; }
        }
    }
}
