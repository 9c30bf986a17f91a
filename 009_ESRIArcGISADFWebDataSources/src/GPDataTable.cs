// Written from its callers.
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Describes a geoprocessing table value held as an ADF data table.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class GPDataTable : GPValue {

        /// <summary>
        /// Null until set; the other properties are kept separately and are not checked against it.
        /// </summary>
        private System.Data.DataTable dataTableField;
        /// <summary>
        /// Column names are stored as plain strings; nothing here checks that they name columns of
        /// DataTable.
        /// </summary>
        private string geometryColumnField;
        private string oIDColumnField;
        private bool exceededTransferLimitField;
        private bool exceededTransferLimitSpecifiedField;

        public System.Data.DataTable DataTable {
            get {
                return this.dataTableField;
            }
            set {
                this.dataTableField = value;
            }
        }

        public string GeometryColumn {
            get {
                return this.geometryColumnField;
            }
            set {
                this.geometryColumnField = value;
            }
        }

        public string OIDColumn {
            get {
                return this.oIDColumnField;
            }
            set {
                this.oIDColumnField = value;
            }
        }

        /// <summary>
        /// Setting this does not set ExceededTransferLimitSpecified; both must be set for the value
        /// to be serialized.
        /// </summary>
        public bool ExceededTransferLimit {
            get {
                return this.exceededTransferLimitField;
            }
            set {
                this.exceededTransferLimitField = value;
            }
        }

        /// <summary>
        /// Under XmlSerializer's "Specified" convention, ExceededTransferLimit is written only
        /// while this is true, and this is set to true when the element is present on reading.
        /// </summary>
        public bool ExceededTransferLimitSpecified {
            get {
                return this.exceededTransferLimitSpecifiedField;
            }
            set {
                this.exceededTransferLimitSpecifiedField = value;
            }
        }
    }
}
