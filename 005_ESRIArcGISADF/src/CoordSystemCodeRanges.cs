// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// Inclusive well-known-ID ranges (from, to) of the coordinate systems the projection engine resolves.
  /// </summary>
  internal static class CoordSystemCodeRanges
  {
    /// <summary>Geographic coordinate systems: EPSG 4000-4999, the maker's 37001-37999 and 104000-104999.</summary>
    internal static readonly int[,] geogcsRanges = new int[,]
    {
      { 4000, 4999 },
      { 37001, 37999 },
      { 104000, 104999 },
    };

    /// <summary>Projected coordinate systems: EPSG 2000-3999, 5000-5999, 20000-32767, the maker's 53000-54999 and 102000-103999.</summary>
    internal static readonly int[,] projcsRanges = new int[,]
    {
      { 2000, 3999 },
      { 5000, 5999 },
      { 20000, 32767 },
      { 53000, 54999 },
      { 102000, 103999 },
    };
  }
}
