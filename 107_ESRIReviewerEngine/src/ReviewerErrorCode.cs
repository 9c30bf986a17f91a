// Written from its callers.
namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Values run implicitly from 0 to 17 in three six-member groups for line, part and segment
    /// length: LineLengthOverMaxErr is 0, PartLengthOverMaxErr 6, SegmentLengthOverMaxErr 12, so
    /// reordering shifts every later value.
    /// </summary>
    public enum ReviewerErrorCode
    {
        LineLengthOverMaxErr,
        LineLengthUnderMinErr,
        LineLengthEqualValErr,
        LineLengthEqualValNotErr,
        LineLengthWithinRangeErr,
        LineLengthOutsideRangeExclusiveErr,
        PartLengthOverMaxErr,
        PartLengthUnderMinErr,
        PartLengthEqualValErr,
        PartLengthEqualValNotErr,
        PartLengthWithinRangeErr,
        PartLengthOutsideRangeExclusiveErr,
        SegmentLengthOverMaxErr,
        SegmentLengthUnderMinErr,
        SegmentLengthEqualValErr,
        SegmentLengthEqualValNotErr,
        SegmentLengthWithinRangeErr,
        SegmentLengthOutsideRangeExclusiveErr,
    }
}
