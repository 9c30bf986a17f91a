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
    /// Lets callers write new LasClassCodeStatistics(); the compiler instantiates
    /// LasClassCodeStatisticsClass and hands back this interface, which carries the
    /// ILasClassCodeStatistics members.
    /// </summary>
    [ComImport, Guid("79D1CDBE-EEA1-471F-9D23-AA58BCA2D0D5"), CoClass(typeof(LasClassCodeStatisticsClass))]
    public interface LasClassCodeStatistics : ESRI.ArcGIS.GeoDatabaseExtensions.ILasClassCodeStatistics
    {
    }
}
