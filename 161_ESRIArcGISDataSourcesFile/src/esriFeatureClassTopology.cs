// Written from its callers.
namespace ESRI.ArcGIS.DataSourcesFile
{
    public enum esriFeatureClassTopology
    {
    }
}
