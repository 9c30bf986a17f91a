// Written from its callers.
namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Ten check outcomes with implicit values 0 through 9 in declaration order; inserting or
    /// reordering members changes every later number.
    /// </summary>
    public enum reviewerCheckIssue
    {
        ObjectUnderMin,
        ObjectUnderMinEqual,
        ObjectOverMax,
        ObjectOverMaxEqual,
        ObjectWithinRange,
        ObjectWithinRangeEqual,
        ObjectOutsideRange,
        ObjectOutsideRangeBounds,
        ObjectEqualVal,
        ObjectEqualValNot,
    }
}
