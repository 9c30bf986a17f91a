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
    /// Writing new LasReturnStatistics() creates a LasReturnStatisticsClass; through this interface
    /// callers reach the read-only counts and extent of ILasReturnStatistics.
    /// </summary>
    [ComImport, Guid("E00D3D75-AC37-40B0-8AA8-5338971EE78D"), CoClass(typeof(LasReturnStatisticsClass))]
    public interface LasReturnStatistics : ILasReturnStatistics
    {
    }
}
