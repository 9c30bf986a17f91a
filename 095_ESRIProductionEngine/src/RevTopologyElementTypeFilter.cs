// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevResourceFilter; new RevTopologyElementTypeFilter()
    /// creates RevTopologyElementTypeFilterClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("EF26BE44-F45A-4E4D-8C40-565590F69B12"), CoClass(typeof(RevTopologyElementTypeFilterClass))]
    public interface RevTopologyElementTypeFilter : IRevResourceFilter
    {
    }
}
