using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Class containing Web Map Publish metadata
    /// This is used on the client to save Publish metadata for the VSTO add-in.
    /// </summary>
    public class PublishMetadata : ShareItemInfo
    {
        /// <summary>
        /// Hosted Feature Service URL
        /// </summary>
        public string ServiceUrl { get; set; }

        /// <summary>
        /// The date when this map was published as a web map.
        /// </summary>
        public string PublishDate { get; set; }
    }
}
