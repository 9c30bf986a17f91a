/*
 * Declares the public enums used by the reviewer engine: topology error import options, the
 * outcome of a projection check, which features to review, how to review them, row comparison
 * operators, sampling methods and table field kinds. Each enum carries a fixed Guid so COM clients
 * see the same type identity. Several enums give one value more than one name, and those names are
 * interchangeable because they compare equal.
 */
namespace ESRI.Production.Reviewer.Engine
{
   using ESRI.ArcGIS.Geodatabase;
   using ESRI.ArcGIS.Geometry;
   using ESRI.ArcGIS.esriSystem;
   using System;
   using System.Runtime.InteropServices;
   
   /// <summary>
   /// The Guid attribute from System.Runtime.InteropServices sets the type's identity when it is
   /// exported to COM, so it must not change once clients depend on it.
   /// </summary>
   [Guid("E69DDE0D-59D8-409F-A140-8832B9FFDE4F")]
   public enum reviewerImportTopoErrors
   {
      /// <summary>
      /// The base values are distinct powers of two from 1 to 64, so they can be combined with
      /// bitwise OR; for example points and lines give 16 | 32 = 48.
      /// </summary>
      reviewerITEUnknown = 1,
      reviewerITEShape = 2,
      reviewerITETopoRule = 4,
      reviewerITETopoRuleType = 8,
      reviewerITETopoPoint = 16,
      reviewerITETopoPolyLine = 32,
      reviewerITETopoPolygon = 64,
      /// <summary>
      /// These aliases reuse existing values rather than adding new bits, so ToString on such a
      /// value may return any one of the names that share it.
      /// </summary>
      reviewerITETopoUnknown = reviewerITEUnknown,
      reviewerITETopoShape = reviewerITEShape,
      reviewerITETopoTopologyRule = reviewerITETopoRule,
      reviewerITETopoTopologyRuleType = reviewerITETopoRuleType,
      /// <summary>
      /// Zero sets no bit, so OR-ing it with any other option leaves that option unchanged.
      /// </summary>
      reviewerIgnoreErrors = 0,
      reviewerImportTopoAsShapes = reviewerITEShape,
      reviewerImportTopoByTopoRule = reviewerITETopoRule,
      reviewerImportTopoByType = reviewerITETopoRuleType,
      reviewerImportTopoPoints = reviewerITETopoPoint,
      reviewerImportTopoLines = reviewerITETopoPolyLine,
      reviewerImportTopoPolygons = reviewerITETopoPolygon
   }
   
   [Guid("2148CAAA-8A2D-4C50-95BA-FF19E16A48F3")]
   public enum reviewerProjectGeometry
   {
      /// <summary>
      /// The values run 0, 1 and 2 in declaration order.
      /// </summary>
      reviewerPGCannotProject = 0,
      reviewerPGProjectionRequired,
      reviewerPGProjectionNotRequired
   }
   
   [Guid("51D6E588-A7BA-44BC-9F26-A60F107B21D8")]
   public enum reviewerReviewFeatures
   {
      reviewerRFVisibleLayers = 0,
      reviewerRFAllDatasets
   }
   
   [Guid("8BEE0D12-FE1D-4871-88B8-E2D77BCD6823")]
   public enum reviewerReviewMethod
   {
      reviewerRMSelection = 0,
      reviewerRMReviewerTable
   }
   
   [Guid("6351622F-110D-4423-B718-4B84FE986012")]
   public enum reviewerRowComparisonOperator
   {
      /// <summary>
      /// Only six distinct values, 0 to 5, exist here; the groups below are further names for them,
      /// so a switch cannot list two aliases of the same value as separate case labels.
      /// </summary>
      reviewerRCOEquals = 0,
      reviewerRCONotEqual,
      reviewerRCOGtrThanOrEqual,
      reviewerRCOGtrThan,
      reviewerRCOLessThanOrEqual,
      reviewerRCOLessThan,
      reviewerEqual = reviewerRCOEquals,
      reviewerNotEqual = reviewerRCONotEqual,
      reviewerGreaterThanOrEqual = reviewerRCOGtrThanOrEqual,
      reviewerGreaterThan = reviewerRCOGtrThan,
      reviewerLessThanOrEqual = reviewerRCOLessThanOrEqual,
      reviewerLessThan = reviewerRCOLessThan,
      reviewerRowComparisonOperatorEQ = reviewerRCOEquals,
      reviewerRowComparisonOperatorNE = reviewerRCONotEqual,
      reviewerRowComparisonOperatorGTE = reviewerRCOGtrThanOrEqual,
      reviewerRowComparisonOperatorGT = reviewerRCOGtrThan,
      reviewerRowComparisonOperatorLTE = reviewerRCOLessThanOrEqual,
      reviewerRowComparisonOperatorLT = reviewerRCOLessThan,
      rrcoEqual = reviewerRCOEquals,
      rrcoNotEqual = reviewerRCONotEqual,
      rrcoGreaterThanOrEqual = reviewerRCOGtrThanOrEqual,
      rrcoGreaterThan = reviewerRCOGtrThan,
      rrcoLessThanOrEqual = reviewerRCOLessThanOrEqual,
      rrcoLessThan = reviewerRCOLessThan,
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
      reviewerRowCompareOpLessThan = reviewerRCOLessThan
   }
   
   [Guid("6D14C44B-1503-431B-8D60-A1F7F756B815")]
   public enum reviewerSamplingMethod
   {
      /// <summary>
      /// Unknown takes the implicit value 4, and the rvwsm aliases map only onto the first four
      /// methods.
      /// </summary>
      reviewerSMNumber = 0,
      reviewerSMPercentage,
      reviewerSMCalculate,
      reviewerSMGrid,
      reviewerSMUnknown,
      rvwsmNumber = reviewerSMNumber,
      rvwsmPercentage = reviewerSMPercentage,
      rvwsmAutoCalculate = reviewerSMCalculate,
      rvwsmUseGrid = reviewerSMGrid
   }
   
   [Guid("E29B7686-7C92-4FD1-AFBB-1612A3E17CE0")]
   public enum reviewerTableFieldType
   {
      reviewerTFTRegular = 0,
      reviewerTFTHidden,
      reviewerTFTCoded,
      /// <summary>
      /// The explicit values 3 and 4 follow Coded at 2, so no two names here share a value.
      /// </summary>
      reviewerEditableField = 3,
      reviewerFixedTableField = 4
   }
}
