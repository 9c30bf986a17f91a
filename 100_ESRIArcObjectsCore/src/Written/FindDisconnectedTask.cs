// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6BEFDF98-0B00-11D4-A66D-0008C7D3BBFA")]
    [CoClass(typeof(FindDisconnectedTaskClass))]
    public interface FindDisconnectedTask : ITraceTask
    {
    }
}
