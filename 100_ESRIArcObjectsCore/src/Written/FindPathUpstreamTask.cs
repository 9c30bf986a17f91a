// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B5414B3A-EFBE-11D3-A65B-0008C7D3BBFA")]
    [CoClass(typeof(FindPathUpstreamTaskClass))]
    public interface FindPathUpstreamTask : ITraceTask
    {
    }
}
