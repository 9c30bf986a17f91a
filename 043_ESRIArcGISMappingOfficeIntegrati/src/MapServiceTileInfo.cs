// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The cache levels of a tiled map service.
    /// </summary>
    public class MapServiceTileInfo
    {
        public LODInfo[] LODs { get; set; }
    }
}
