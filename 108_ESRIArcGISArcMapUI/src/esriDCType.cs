// Written from its callers.
namespace ESRI.ArcGIS.ArcMapUI
{
    public enum esriDCType
    {
    }
}
