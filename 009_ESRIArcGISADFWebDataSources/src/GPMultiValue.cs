// Written from its callers.
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Describes a geoprocessing list of values of one data type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class GPMultiValue : GPValue {

        /// <summary>
        /// Names the member data type as a string; nothing here checks that the entries of Values
        /// match it.
        /// </summary>
        private string memberDataTypeField;
        /// <summary>
        /// Entries are typed as the abstract GPValue, so each may be any of its subclasses; it is
        /// null until set, and the setter keeps the caller's array itself, so later edits to that
        /// array show through.
        /// </summary>
        private GPValue[] valuesField;

        public string MemberDataType {
            get {
                return this.memberDataTypeField;
            }
            set {
                this.memberDataTypeField = value;
            }
        }

        public GPValue[] Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
    }
}
