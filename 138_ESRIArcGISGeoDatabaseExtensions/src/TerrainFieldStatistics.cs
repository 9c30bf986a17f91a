// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// A COM-imported interface tied by CoClass to TerrainFieldStatisticsClass. Constructing
    /// TerrainFieldStatistics with new creates that class, which callers then use through
    /// ITerrainFieldStatistics.
    /// </summary>
    [ComImport, Guid("009B4F89-4582-4159-B466-8AAED838E213"), CoClass(typeof(TerrainFieldStatisticsClass))]
    public interface TerrainFieldStatistics : ITerrainFieldStatistics
    {
    }
}
