// Written from its callers.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    public enum esriComputeChangeKeepMethod
    {
    }
}
