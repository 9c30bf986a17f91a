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
    /// The CoClass binding turns new LasStatistics() into a LasStatisticsClass instance that
    /// presents only the ILasStatistics members.
    /// </summary>
    [ComImport, Guid("E669ABF2-0E6F-464D-98F2-2C8D2628C911"), CoClass(typeof(LasStatisticsClass))]
    public interface LasStatistics : ILasStatistics
    {
    }
}
