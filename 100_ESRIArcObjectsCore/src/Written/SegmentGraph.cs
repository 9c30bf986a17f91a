// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("688C3098-0E28-11D3-9F33-00C04F6BDD7F")]
    [CoClass(typeof(SegmentGraphClass))]
    public interface SegmentGraph : ISegmentGraph
    {
    }
}
