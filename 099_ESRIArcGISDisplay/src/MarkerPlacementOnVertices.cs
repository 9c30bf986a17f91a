// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementOnVerticesClass, so new
    /// MarkerPlacementOnVertices() creates that class and returns it typed as this empty interface.
    /// </summary>
    [ComImport, Guid("CD9DA060-6259-4FF5-95B0-C34BF962C73E"), CoClass(typeof(MarkerPlacementOnVerticesClass))]
    public interface MarkerPlacementOnVertices : IMarkerPlacement
    {
    }
}
