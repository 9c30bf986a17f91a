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
    /// Writing new StatisticDescription() creates StatisticDescriptionClass via CoClass, and the
    /// object is used through the inherited IStatisticDescription members.
    /// </summary>
    [ComImport, Guid("3AA88F07-324A-4282-B879-64AA3C07F93C"), CoClass(typeof(StatisticDescriptionClass))]
    public interface StatisticDescription : IStatisticDescription
    {
    }
}
