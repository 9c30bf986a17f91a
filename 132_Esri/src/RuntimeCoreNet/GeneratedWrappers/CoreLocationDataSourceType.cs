/*
 * Tags the kind of location data source, with Unknown at -1; the other codes run from 0 to 4, and
 * a default-initialized value reads as LocationDataSource.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLocationDataSourceType
  {
      Unknown = -1,
      LocationDataSource = 0,
      SimulatedLocationDataSource = 1,
      IndoorsLocationDataSource = 2,
      RouteTrackerLocationDataSource = 3,
      NMEALocationDataSource = 4,
  }
}
