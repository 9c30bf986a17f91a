// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("689C608D-B971-11D2-BABD-00C04FA33C20")]
    [CoClass(typeof(FindLoopsTaskClass))]
    public interface FindLoopsTask : ITraceTask
    {
    }
}
