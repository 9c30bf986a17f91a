// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2DC98F3A-38AA-11D3-9F3C-00C04F6BC979")]
    [CoClass(typeof(ScaleTrackerClass))]
    public interface ScaleTracker : IScaleTracker
    {
    }
}
