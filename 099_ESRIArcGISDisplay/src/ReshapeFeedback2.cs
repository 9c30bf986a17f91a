// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Unlike ReshapeFeedback, this derives only from IDisplayFeedback; new builds
    /// ReshapeFeedback2Class.
    /// </summary>
    [ComImport, Guid("6B7E3C52-84B4-4A7B-A114-1B3CAD82AA9B"), CoClass(typeof(ReshapeFeedback2Class))]
    public interface ReshapeFeedback2 : IDisplayFeedback
    {
    }
}
