// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("66770312-FBC0-11D1-A24E-080009B6F22B")]
    [CoClass(typeof(RotateTrackerClass))]
    public interface RotateTracker : IRotateTracker
    {
    }
}
