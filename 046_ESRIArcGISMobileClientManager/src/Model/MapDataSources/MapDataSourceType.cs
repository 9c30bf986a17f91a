/*
 * The five kinds of map data source; MobileCache is the zero default.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    public enum MapDataSourceType
    {
        MobileCache,
        MobileServer,
        StreetLayer,
        TileCacheLayer,
        TileServiceLayer
    }
}
