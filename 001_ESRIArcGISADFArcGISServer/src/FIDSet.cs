// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public partial class FIDSet
    {
        private int[] fIDArrayField;

        /// <summary>
        /// Each id is written as an unqualified Int element inside a FIDArray wrapper. A null array
        /// omits the wrapper, and an empty one writes an empty wrapper.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Int", Form=XmlSchemaForm.Unqualified)]
        public int[] FIDArray
        {
            get { return this.fIDArrayField; }
            set { this.fIDArrayField = value; }
        }
    }
}
