/*
 * The values are plain ints: positive for above, zero for overlap, and negative for below and
 * continuation.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [TypeLibType((short)512)]
    public enum SegmentOrderEnum : int
    {
        SegmentAbove = 1,
        SegmentOverlap = 0,
        SegmentBelow = -1,
        SegmentContinuation = -2,
    }
}
