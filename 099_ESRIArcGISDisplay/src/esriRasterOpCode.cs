// Written from its callers.
namespace ESRI.ArcGIS.Display
{
    public enum esriRasterOpCode
    {
    }
}
