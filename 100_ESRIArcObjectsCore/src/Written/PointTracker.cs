// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("530FD714-EF0C-11d0-83A0-080009B996CC")]
    [CoClass(typeof(PointTrackerClass))]
    public interface PointTracker : ISelectionTracker
    {
    }
}
