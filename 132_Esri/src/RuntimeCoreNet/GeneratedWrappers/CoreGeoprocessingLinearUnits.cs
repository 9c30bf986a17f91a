/*
 * Linear units for geoprocessing in alphabetical order with codes 0 to 10 and Unknown at -1, so
 * zero means Centimeter.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeoprocessingLinearUnits
{
    Unknown = -1,
    Centimeter = 0,
    Decimeter = 1,
    Kilometer = 2,
    Meter = 3,
    Millimeter = 4,
    Point = 5,
    USNauticalMile = 6,
    USSurveyFoot = 7,
    USSurveyInch = 8,
    USSurveyMile = 9,
    USSurveyYard = 10,
}
