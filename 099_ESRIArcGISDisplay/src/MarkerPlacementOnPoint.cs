// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementOnPointClass, so new MarkerPlacementOnPoint()
    /// creates that class and returns it typed as this empty interface.
    /// </summary>
    [ComImport, Guid("974530F0-2365-48C0-B352-106304560CD3"), CoClass(typeof(MarkerPlacementOnPointClass))]
    public interface MarkerPlacementOnPoint : IMarkerPlacement
    {
    }
}
