// Written from its callers; members as the animation library's enum of this name has them.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriTimeUnits
    {
        esriTimeUnitsUnknown = 0,
        esriTimeUnitsMilliseconds = 1,
        esriTimeUnitsSeconds = 2,
        esriTimeUnitsMinutes = 3,
        esriTimeUnitsHours = 4,
        esriTimeUnitsDays = 5,
        esriTimeUnitsWeeks = 6,
        esriTimeUnitsMonths = 7,
        esriTimeUnitsYears = 8,
        esriTimeUnitsDecades = 9,
        esriTimeUnitsCenturies = 10,
    }
}
