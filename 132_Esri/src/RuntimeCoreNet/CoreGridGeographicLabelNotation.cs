/*
 * Lat/lon label notation: decimal degrees is 0 and degrees-minutes-seconds is 1.
 */
namespace RuntimeCoreNet
{
    internal enum CoreGridGeographicLabelNotation
    {
        DecimalDegrees = 0,
        DegreesMinutesSeconds = 1,
    }
}
