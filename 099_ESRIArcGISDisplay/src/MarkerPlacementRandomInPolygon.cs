// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementRandomInPolygonClass, so new
    /// MarkerPlacementRandomInPolygon() creates that class; the interface declares nothing beyond
    /// what IMarkerPlacement has.
    /// </summary>
    [ComImport, Guid("5BF540F5-15FA-48D9-AA3F-427C22825A77"), CoClass(typeof(MarkerPlacementRandomInPolygonClass))]
    public interface MarkerPlacementRandomInPolygon : IMarkerPlacement
    {
    }
}
