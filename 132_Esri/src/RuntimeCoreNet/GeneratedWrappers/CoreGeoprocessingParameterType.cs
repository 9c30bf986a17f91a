/*
 * Geoprocessing parameter value kinds in alphabetical order from 0 to 9, so an unset zero value
 * means GeoprocessingBoolean.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeoprocessingParameterType
{
    GeoprocessingBoolean = 0,
    GeoprocessingDataFile = 1,
    GeoprocessingDate = 2,
    GeoprocessingDouble = 3,
    GeoprocessingFeatures = 4,
    GeoprocessingLinearUnit = 5,
    GeoprocessingLong = 6,
    GeoprocessingMultiValue = 7,
    GeoprocessingRaster = 8,
    GeoprocessingString = 9,
    /// <summary>
    /// The unknown kind sits at 10 here, unlike the -1 Unknown values of other enums in this
    /// namespace.
    /// </summary>
    GeoprocessingUnknownParameter = 10,
}
