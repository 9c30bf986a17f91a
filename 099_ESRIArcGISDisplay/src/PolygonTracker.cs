// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new PolygonTracker() create PolygonTrackerClass, typed as ISelectionTracker, whose
    /// members are the only ones it adds.
    /// </summary>
    [ComImport, Guid("8C9E2A7F-0FDD-4337-A36A-26A2551A7239"), CoClass(typeof(PolygonTrackerClass))]
    public interface PolygonTracker : ISelectionTracker
    {
    }
}
