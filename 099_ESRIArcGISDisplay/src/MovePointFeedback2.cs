// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MovePointFeedback2() create MovePointFeedback2Class, typed so that only the general
    /// IDisplayFeedback members are reachable.
    /// </summary>
    [ComImport, Guid("BFFB7AF2-6981-49C5-BBD3-5725A97AE17C"), CoClass(typeof(MovePointFeedback2Class))]
    public interface MovePointFeedback2 : IDisplayFeedback
    {
    }
}
