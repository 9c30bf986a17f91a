// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C6E19B35-F1B2-11D2-9F68-00C04F6BDF0E")]
    [CoClass(typeof(TracePathTaskClass))]
    public interface TracePathTask : ITraceTask
    {
    }
}
