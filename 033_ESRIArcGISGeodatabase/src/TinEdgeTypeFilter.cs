// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Carries ITinDynamicFilter rather than ITinFilter; the CoClass attribute lets `new
    /// TinEdgeTypeFilter()` create a TinEdgeTypeFilterClass object for callers.
    /// </summary>
    [ComImport, Guid("A2EACCFC-1F93-4EED-83EF-E63ED23BBDC3"), CoClass(typeof(TinEdgeTypeFilterClass))]
    public interface TinEdgeTypeFilter : ITinDynamicFilter
    {
    }
}
