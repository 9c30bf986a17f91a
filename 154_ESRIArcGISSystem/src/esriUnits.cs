// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriUnits
    {
        esriUnknownUnits = 0,
        esriCentimeters = 1,
        esriDecimalDegrees = 2,
        esriDecimeters = 3,
        esriFeet = 4,
        esriInches = 5,
        esriKilometers = 6,
        esriMeters = 7,
        esriMiles = 8,
        esriMillimeters = 9,
        esriNauticalMiles = 10,
        esriPoints = 11,
        esriYards = 12,
        esriUnitsLast = 13,
    }
}
