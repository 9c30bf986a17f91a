// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("52A1B2DD-B971-11D2-BABD-00C04FA33C20")]
    [CoClass(typeof(FindConnectedTaskClass))]
    public interface FindConnectedTask : ITraceTask
    {
    }
}
