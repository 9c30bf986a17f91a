// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FD31AD61-B971-11D2-BABD-00C04FA33C20")]
    [CoClass(typeof(TraceUpstreamTaskClass))]
    public interface TraceUpstreamTask : ITraceTask
    {
    }
}
