// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The CoClass attribute redirects new StatisticsRequest() to StatisticsRequestClass, and
    /// callers reach it only through IStatisticsRequest members.
    /// </summary>
    [ComImport, Guid("48CD43D9-864D-403F-AB09-DBC04251D363"), CoClass(typeof(StatisticsRequestClass))]
    public interface StatisticsRequest : IStatisticsRequest
    {
    }
}
