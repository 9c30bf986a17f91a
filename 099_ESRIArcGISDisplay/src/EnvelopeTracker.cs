// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new EnvelopeTracker() yields an EnvelopeTrackerClass through CoClass. The interface exposes
    /// exactly the ISelectionTracker members and nothing more.
    /// </summary>
    [ComImport, Guid("A76E090F-F450-4411-B486-5B38AF83F1CD"), CoClass(typeof(EnvelopeTrackerClass))]
    public interface EnvelopeTracker : ISelectionTracker
    {
    }
}
