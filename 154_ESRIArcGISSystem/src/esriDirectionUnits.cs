// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriDirectionUnits
    {
        esriDURadians,
        esriDUDegreesMinutesSeconds
    }
}
