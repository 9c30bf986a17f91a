// Written from its callers.
namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Ten error codes valued 0 through 9 by position, since none is assigned explicitly; adding a
    /// member anywhere but the end renumbers every member after it.
    /// </summary>
    public enum reviewerErrors
    {
        reviewerErrorObjectUnderMin,
        reviewerErrorObjectUnderMinEqual,
        reviewerErrorObjectOverMax,
        reviewerErrorObjectOverMaxEqual,
        reviewerErrorInRangeInclBounds,
        reviewerErrorInRange,
        reviewerErrorNotInRangeInclBounds,
        reviewerErrorNotInRange,
        reviewerErrorEqual,
        reviewerErrorNotEqual,
    }
}
