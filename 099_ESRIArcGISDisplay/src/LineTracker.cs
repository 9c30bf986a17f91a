// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Binds ISelectionTracker to LineTrackerClass via CoClass, so writing new LineTracker()
    /// creates a LineTrackerClass and gives it back as this interface type.
    /// </summary>
    [ComImport, Guid("0A72BEC0-3352-4DE2-903D-DA760BD4618A"), CoClass(typeof(LineTrackerClass))]
    public interface LineTracker : ISelectionTracker
    {
    }
}
