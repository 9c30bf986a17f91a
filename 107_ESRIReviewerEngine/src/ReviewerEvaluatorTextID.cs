// Written from its callers.
namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Values are implicit: EUnderMinText is 0 and EEqualValNot is 9, with EOutsideRangeEql (6)
    /// placed before EOutsideRange (7).
    /// </summary>
    public enum ReviewerEvaluatorTextID
    {
        EUnderMinText,
        EUnderMinEqlText,
        EOverMaxText,
        EOverMaxEqlText,
        EWithinRange,
        EWithinRangeEql,
        EOutsideRangeEql,
        EOutsideRange,
        EEqualVal,
        EEqualValNot,
    }
}
