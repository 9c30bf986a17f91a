// Written from its callers.
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Describes geoprocessing raster data held on or passed to the server.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    public class GPRasterData : GPValue {

        private ServerData dataField;
        private string formatField;

        public ServerData Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }

        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
    }
}
