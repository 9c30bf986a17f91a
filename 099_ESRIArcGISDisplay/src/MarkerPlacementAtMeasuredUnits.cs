// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementAtMeasuredUnitsClass, so new
    /// MarkerPlacementAtMeasuredUnits() creates that class; the interface declares nothing beyond
    /// what IMarkerPlacement has.
    /// </summary>
    [ComImport, Guid("211D5F99-20E8-4FD0-8390-800E0EB2F511"), CoClass(typeof(MarkerPlacementAtMeasuredUnitsClass))]
    public interface MarkerPlacementAtMeasuredUnits : IMarkerPlacement
    {
    }
}
