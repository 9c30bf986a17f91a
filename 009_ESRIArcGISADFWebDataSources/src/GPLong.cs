// Written from its callers.
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Describes a geoprocessing integer value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class GPLong : GPValue {

        /// <summary>
        /// Holds a 32-bit signed value, so integers outside the int range cannot be carried; a new
        /// instance holds 0 until Value is set.
        /// </summary>
        private int valueField;

        /// <summary>
        /// Plain get and set with no checks; any int, negatives included, is kept as given.
        /// </summary>
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
