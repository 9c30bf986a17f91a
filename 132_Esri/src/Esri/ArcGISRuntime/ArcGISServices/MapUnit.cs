/*
 * Lists map units with explicit numbers, starting with UnknownUnits at zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum MapUnit
    {
        UnknownUnits = 0,
        Inches = 1,
        Points = 2,
        Feet = 3,
        Yards = 4,
        Miles = 5,
        NauticalMiles = 6,
        Millimeters = 7,
        Centimeters = 8,
        Meters = 9,
        Kilometers = 10,
        DecimalDegrees = 11,
        /// <summary>
        /// Decimeters is twelve rather than a number beside Centimeters, so numeric order does not
        /// follow unit size.
        /// </summary>
        Decimeters = 12,
    }
}
