/*
 * Grid kinds; Unknown is -1, and zero means LatitudeLongitudeGrid.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGridType
{
    Unknown = -1,
    LatitudeLongitudeGrid = 0,
    UTMGrid = 1,
    MGRSGrid = 2,
    USNGGrid = 3,
}
