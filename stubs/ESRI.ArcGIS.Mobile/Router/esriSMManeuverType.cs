// Stand-in for the mobile GIS SDK: esriSMManeuverType (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public enum esriSMManeuverType
    {
        esriSMManeuverDepart,
        esriSMManeuverStraight,
        esriSMManeuverTurnLeft,
        esriSMManeuverTurnRight,
        esriSMManeuverArrive
    }
}
