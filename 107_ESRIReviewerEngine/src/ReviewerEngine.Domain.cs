/*
 * Declares three COM-identified enumerations for row comparison operators, sampling methods and
 * table field types; the later names in the first two reuse the first block's integer values, so
 * different spellings of one choice compare equal.
 */
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// The fixed GUID gives this enum a stable identity for COM interop, so changing it breaks
    /// callers registered against the old one.
    /// </summary>
    [Guid("6351622F-110D-4423-B718-4B84FE986012")]
    public enum reviewerRowComparisonOperator
    {
        reviewerRCOEquals = 0,
        reviewerRCONotEqual = 1,
        reviewerRCOGtrThanOrEqual = 2,
        reviewerRCOGtrThan = 3,
        reviewerRCOLessThanOrEqual = 4,
        reviewerRCOLessThan = 5,
        // Further names the desktop add-in (123) uses.
        ReviewerRowComparisonOperatorEquals = reviewerRCOEquals,
        ReviewerRowComparisonOperatorNotEquals = reviewerRCONotEqual,
        ReviewerRowComparisonOperatorGreaterThanEquals = reviewerRCOGtrThanOrEqual,
        ReviewerRowComparisonOperatorGreaterThan = reviewerRCOGtrThan,
        ReviewerRowComparisonOperatorLessThanEquals = reviewerRCOLessThanOrEqual,
        ReviewerRowComparisonOperatorLessThan = reviewerRCOLessThan,
        reviewerRowCompareOpEqualTo = reviewerRCOEquals,
        reviewerRowCompareOpNotEqualTo = reviewerRCONotEqual,
        reviewerRowCompareOpGreaterThanEqualTo = reviewerRCOGtrThanOrEqual,
        reviewerRowCompareOpGreaterThan = reviewerRCOGtrThan,
        reviewerRowCompareOpLessThanEqualTo = reviewerRCOLessThanOrEqual,
        reviewerRowCompareOpLessThan = reviewerRCOLessThan,
        rrcoEqual = reviewerRCOEquals,
        rrcoNotEqual = reviewerRCONotEqual,
        rrcoGreaterThanOrEqual = reviewerRCOGtrThanOrEqual,
        rrcoGreaterThan = reviewerRCOGtrThan,
        rrcoLessThanOrEqual = reviewerRCOLessThanOrEqual,
        rrcoLessThan = reviewerRCOLessThan,
    }

    [Guid("6D14C44B-1503-431B-8D60-A1F7F756B815")]
    public enum reviewerSamplingMethod
    {
        reviewerSMNumber = 0,
        reviewerSMPercentage = 1,
        reviewerSMCalculate = 2,
        reviewerSMGrid = 3,
        /// <summary>
        /// Only modUnknown also maps to 4; the rvwsm names cover values 0 to 3 only.
        /// </summary>
        reviewerSMUnknown = 4,
        // Further names the engine library (104) uses.
        rvwsmAutoCalculate = reviewerSMCalculate,
        rvwsmNumber = reviewerSMNumber,
        rvwsmPercentage = reviewerSMPercentage,
        rvwsmUseGrid = reviewerSMGrid,
        // Further names the desktop add-in (123) uses.
        modNumber = reviewerSMNumber,
        modPercent = reviewerSMPercentage,
        modAppliedFormula = reviewerSMCalculate,
        modGrid = reviewerSMGrid,
        modUnknown = reviewerSMUnknown,
    }

    [Guid("E29B7686-7C92-4FD1-AFBB-1612A3E17CE0")]
    public enum reviewerTableFieldType
    {
        reviewerTFTRegular = 0,
        reviewerTFTHidden = 1,
        reviewerTFTCoded = 2,
        // Further names the desktop add-in (123) uses.
        revFGDBFieldType,
        reviewerTableFieldTypeInternal,
        reviewerTableFieldType_ImageField,
    }
}
