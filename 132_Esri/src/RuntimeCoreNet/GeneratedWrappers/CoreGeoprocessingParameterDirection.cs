/*
 * Geoprocessing parameter direction: Input at 0, the default, or Output at 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeoprocessingParameterDirection
{
    Input = 0,
    Output = 1,
}
