// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// What the add-in knows about a layer beyond the map API: the hosted service it was published to.
    /// </summary>
    public class LayerMetadata
    {
        public PublishMetadata PublishMetadata { get; set; }
    }
}
