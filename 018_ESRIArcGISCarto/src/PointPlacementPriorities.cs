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
    /// COM-imported interface pairing IPointPlacementPriorities with PointPlacementPrioritiesClass,
    /// so that new PointPlacementPriorities() yields that class; the body adds no members.
    /// </summary>
    [ComImport, Guid("32033288-355E-4ABB-9328-E67F5BA2A498"), CoClass(typeof(PointPlacementPrioritiesClass))]
    public interface PointPlacementPriorities : IPointPlacementPriorities
    {
    }
}
