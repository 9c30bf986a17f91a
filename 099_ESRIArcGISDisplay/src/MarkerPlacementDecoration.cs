// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementDecorationClass, so new
    /// MarkerPlacementDecoration() creates that class and returns it typed as this empty interface.
    /// </summary>
    [ComImport, Guid("3CEC7849-669D-4960-AC8B-1860576E0495"), CoClass(typeof(MarkerPlacementDecorationClass))]
    public interface MarkerPlacementDecoration : IMarkerPlacement
    {
    }
}
