using System;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// ProjectionEngineCodeRanges class contains members that define code ranges that will be resolved by ProjectionEngine. 
  /// </summary>
  [Serializable]
  public class ProjectionEngineCodeRanges
  {
    /// <summary>
    /// The IsProjected method determines whether the well known Id provided relates to a projected coordinate system (versus a geographic coordinate system).
    /// </summary>
    /// <param name="wkid">The wellknown ID for the coordinate system to be evaluated.</param>
    /// <returns>Returns a boolean value indicating whether the well known Id provided relates to a projected coordinate system</returns>
    public static bool IsProjected(int wkid)
    {
      // Length of a rectangular array counts every element, so halving it gives the number of
      // [low, high] rows in a two-column table; 3 rows hold 6 elements.
      for (int index = 0; index < CoordSystemCodeRanges.projcsRanges.Length / 2; index++)
      {
        // Both ends of each range are inclusive, so an id equal to a row's low or high value
        // counts; an id in no row yields false.
        if (wkid >= CoordSystemCodeRanges.projcsRanges[index, 0] && wkid <= CoordSystemCodeRanges.projcsRanges[index, 1])
        {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// The IsGeographic method determines whether the well known Id provided relates to a geographic coordinate system (versus a projected coordinate system).
    /// </summary>
    /// <param name="wkid">The wellknown Id for the coordinate system to be evaluated.</param>
    /// <returns>Returns a boolean value indicating whether the well known Id provided relates to a geographic coordinate system.</returns>
    public static bool IsGeographic(int wkid)
    {
      // Same two-column layout and inclusive bounds as IsProjected. The two tables are checked
      // independently, so an id may match neither.
      for (int index = 0; index < CoordSystemCodeRanges.geogcsRanges.Length / 2; index++)
      {
        if (wkid >= CoordSystemCodeRanges.geogcsRanges[index, 0] && wkid <= CoordSystemCodeRanges.geogcsRanges[index, 1])
        {
          return true;
        }
      }
      return false;
    }
  }
}
