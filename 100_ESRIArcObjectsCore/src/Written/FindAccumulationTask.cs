// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E23CF7CA-F057-11D3-A65B-0008C7D3BBFA")]
    [CoClass(typeof(FindAccumulationTaskClass))]
    public interface FindAccumulationTask : ITraceTask
    {
    }
}
