// Written from its callers.
namespace ESRI.ArcGIS.DataSourcesGDB
{
    public enum esriSdeLockMode
    {
    }
}
