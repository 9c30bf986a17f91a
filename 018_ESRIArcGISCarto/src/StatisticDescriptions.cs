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
    /// CoClass maps new StatisticDescriptions() onto StatisticDescriptionsClass, and the reference
    /// exposes only the members declared by IStatisticDescriptions.
    /// </summary>
    [ComImport, Guid("A17FDD01-6A5D-419A-AE45-79DE659932F7"), CoClass(typeof(StatisticDescriptionsClass))]
    public interface StatisticDescriptions : IStatisticDescriptions
    {
    }
}
