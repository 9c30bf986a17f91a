// Written from its callers.
namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Values are implicit from 0 in declaration order, so pltsEvalMinPartCountErrCode is 0 and
    /// pltsEvalPartCountNotEqual is 9; inserting or reordering members renumbers every later one.
    /// </summary>
    public enum ReviewerCodedErrorDescription
    {
        pltsEvalMinPartCountErrCode,
        pltsEvalMinPartCountEqualErrCode,
        pltsEvalMaxPartCountErrCode,
        pltsEvalMaxPartCountErrEqualCode,
        pltsEvalInvalidMinMaxPartCountErrCode,
        pltsEvalInvalidMinMaxPartCountEqualErrCode,
        pltsEvalPartCountOutsideRange,
        pltsEvalPartCountOutsideRangeEqual,
        pltsEvalPartCountIsEqual,
        pltsEvalPartCountNotEqual,
    }
}
