// Written from its callers.
namespace ESRI.ArcGIS.NetworkAnalyst
{
    public enum esriDirectionsManeuverType
    {
    }
}
