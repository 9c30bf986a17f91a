// Written from its callers.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    public enum esriCrawlerDataSourceType
    {
        esriCrawler_DataSource_Item,
    }
}
