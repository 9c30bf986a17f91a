// Written from its callers; numbered as 123's Utilities.GetEsriUnitsEnumValue and the unit numbers 104 and 133 read.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriUnits
    {
        esriUnknownUnits = 0,
        esriInches = 1,
        esriPoints = 2,
        esriFeet = 3,
        esriYards = 4,
        esriMiles = 5,
        esriNauticalMiles = 6,
        esriMillimeters = 7,
        esriCentimeters = 8,
        esriMeters = 9,
        esriKilometers = 10,
        esriDecimalDegrees = 11,
        esriDecimeters = 12,
        esriUnitsLast = 13,
    }
}
