// Written from its callers.
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Describes a geoprocessing distance: a value and its units.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class GPLinearUnit : GPValue {

        /// <summary>
        /// The distance number is read in whatever unit unitsField names, so it means nothing
        /// alone; changing one field without the other changes the distance.
        /// </summary>
        private double valueField;
        /// <summary>
        /// An unset enum field holds the enum value zero.
        /// </summary>
        private Units unitsField;

        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public Units Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
    }
}
