// Written from its callers; members in version order.
namespace ESRI.ArcGIS.esriSystem
{
    public enum elteLixVersion
    {
        elteLixVersion83 = 0,
        elteLixVersion90 = 1,
        elteLixVersion91 = 2,
        elteLixVersion92 = 3,
        elteLixVersion10 = 4,
        elteLixVersion102 = 5,
        elteLixVersionCurrent = 6,
    }
}
