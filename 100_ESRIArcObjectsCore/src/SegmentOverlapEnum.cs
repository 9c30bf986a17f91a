/*
 * Kinds 1 to 6 fit inside Mask 15, while Vertical 16 is a separate bit; if a value carries both,
 * such as 18, then 18 & 15 gives 2 (RightAtBeginning) and 18 & 16 is nonzero.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [TypeLibType((short)512)]
    public enum SegmentOverlapEnum : int
    {
        SegmentOverlapEqual = 1,
        SegmentOverlapRightAtBeginning = 2,
        SegmentOverlapLeftAtBeginning = 3,
        SegmentOverlapRightInMiddle = 4,
        SegmentOverlapRightAtEnd = 5,
        SegmentOverlapStaggered = 6,
        SegmentOverlapMask = 15,
        SegmentOverlapVertical = 16,
    }
}
