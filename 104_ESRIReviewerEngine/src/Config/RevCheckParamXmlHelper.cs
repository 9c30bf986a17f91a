/*
 * Turns raw Reviewer check parameters into readable text: enum names, integer codes stored as
 * strings, fractions and XML field definitions. The class keeps no state, so its methods can be
 * called in any order on one shared instance. The three code converters follow one pattern: parse
 * the text as an int, cast it to a Reviewer enum, swap named members for display strings read from
 * ReviewerEngineDotNet, and return the input unchanged when parsing fails.
 * ConvertFromEsriSpatialRel strips a prefix and hands the rest to SplitCamelCase. PrintField
 * builds one summary line from the child elements of an XML field definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using ESRI.ArcGIS.esriSystem;
using System.Text.RegularExpressions;

namespace ESRI.Reviewer.Engine.Config
{
    /// <summary>
    /// Holds no fields. Each method depends only on its arguments and on the static display strings
    /// it reads from ReviewerEngineDotNet, so results never vary between instances or between
    /// calls.
    /// </summary>
    public class RevCheckParamXmlHelper
    {
        /// <summary>
        /// Sets nothing. The methods are instance members even though none of them touches instance
        /// state, so callers need an instance only to reach them.
        /// </summary>
        public RevCheckParamXmlHelper()
        {
        }

        /// <summary>
        /// Returns the unit's member name without its leading "esri" and in lower case, for example
        /// esriMeters becomes "meters". Words are not split, so esriDecimalDegrees becomes
        /// "decimaldegrees", unlike the spaced output of ConvertFromEsriSpatialRel.
        /// </summary>
        public string ConvertFromEsriUnits(esriUnits units)
        {
            string val = units.ToString();
            // The third argument makes the comparison ignore case, so a prefix written "ESRI" or
            // "Esri" is stripped just like "esri".
            if (string.Compare(val.Substring(0, 4), "esri", true) == 0)
            {
                // Substring(4) drops exactly the four prefix characters. ToLower applies the
                // current culture's casing rules to the remainder.
                val = units.ToString().Substring(4).ToLower();
            }
            // A name that does not start with the prefix comes back with its original casing and
            // no other change.
            return val;
        }

        /// <summary>
        /// Removes every occurrence of "esriSpatialRel", not just a leading one, and then splits
        /// what is left into words. Example: "esriSpatialRelEnvelopeIntersects" becomes
        /// "EnvelopeIntersects", which becomes "Envelope Intersects". Any lowercase text left at
        /// the front is lost in the split, as SplitCamelCase describes.
        /// </summary>
        public string ConvertFromEsriSpatialRel(string srelVal)
        {
            // Calling ToString on a string returns that same string. A null argument throws
            // NullReferenceException here, before Replace runs.
            return SplitCamelCase(srelVal.ToString().Replace("esriSpatialRel", ""));
        }

        /// <summary>
        /// Maps an integer sampling-method code, held as text, to the display string for that
        /// method. Any text that is not an integer, or that names none of the four handled members,
        /// comes back exactly as passed in.
        /// </summary>
        public string ConvertFromReviewerSamplingMethod(string methodVal)
        {
            // The result starts as the raw input, so a code that no switch case matches falls
            // through to this value.
            string meth = methodVal;

            int methIndex = 0;
            // int.TryParse allows surrounding whitespace and a leading sign. It returns false for
            // null, empty or non-numeric text such as "Percentage", and that text is returned
            // unchanged.
            if (!int.TryParse(methodVal, out methIndex))
            {
                return meth;
            }
            // Casting an int to an enum never throws, even when no member has that value. Such a
            // value simply matches no case below.
            reviewerSamplingMethod methCat = (reviewerSamplingMethod)methIndex;

            // There is no default branch. A code outside the four cases leaves meth equal to the
            // original text, so the caller gets back exactly what it passed.
            switch (methCat)
            {
                case reviewerSamplingMethod.rvwsmNumber:
                    meth = ReviewerEngineDotNet.SamplingMethodNumber;
                    break;
                case reviewerSamplingMethod.rvwsmPercentage:
                    meth = ReviewerEngineDotNet.SamplingMethodPercentage;
                    break;
                case reviewerSamplingMethod.rvwsmAutoCalculate:
                    meth = ReviewerEngineDotNet.SamplingMethodAutoCalculate;
                    break;
                case reviewerSamplingMethod.rvwsmUseGrid:
                    meth = ReviewerEngineDotNet.SamplingMethodUseGrid;
                    break;
            }

            return meth;
        }

        /// <summary>
        /// Formats a fraction below 1 as a whole-number percentage with a space before the sign,
        /// for example "0.25" becomes "25 %". Any other input, whether non-numeric or 1 and above
        /// such as "1" or "40", is returned unchanged.
        /// </summary>
        public string ConvertValueToPercentage(string val)
        {
            double valDouble = 0;
            string valPercent = val;

            // Both tests must pass. Parsing uses the current culture's number format. Zero and
            // negative values also pass the second test, so "0" gives "0 %" and "-0.2" gives "-20
            // %".
            if ((double.TryParse(val, out valDouble) == true) && (valDouble < 1))
            {
                // Math.Round with zero digits uses round-half-to-even. So 0.125 scales to 12.5 and
                // prints "12 %", while 0.375 scales to 37.5 and prints "38 %". Digits after the
                // decimal point are always removed.
                valPercent = string.Format("{0} %", Math.Round((valDouble * 100), 0));
            }

            return valPercent;
        }

        /// <summary>
        /// Maps an integer topology-error import code, held as text, to a display string. It
        /// follows the same parse-then-cast pattern as the sampling converter, but it has a default
        /// branch, so every integer produces some text.
        /// </summary>
        public string ConvertTopoRulesImportMethod(string methodVal)
        {
            // Only the non-integer path returns this initial value. Every switch branch overwrites
            // it.
            string checkMethod = methodVal;

            int methodIndex = 0;
            // Non-integer text, including null or empty input, is returned untouched.
            if (!int.TryParse(methodVal, out methodIndex))
            {
                return checkMethod;
            }

            // The cast succeeds for any int, whether or not a member is defined for it.
            reviewerImportTopoErrors method = (reviewerImportTopoErrors)methodIndex;

            // Four named members map to strings from ReviewerEngineDotNet. Everything else goes to
            // the default branch.
            switch (method)
            {
                case reviewerImportTopoErrors.reviewerITETopoUnknown:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsUnknown;
                    break;
                case reviewerImportTopoErrors.reviewerITETopoShape:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsShape;
                    break;
                case reviewerImportTopoErrors.reviewerITETopoTopologyRule:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsTopologyRule;
                    break;
                case reviewerImportTopoErrors.reviewerITETopoTopologyRuleType:
                    checkMethod = ReviewerEngineDotNet.TopoErrorsTopologyRuleType;
                    break;
                // A named member not listed above returns its name without the "reviewerITETopo"
                // prefix. An integer with no named member returns its own digits, because
                // Enum.ToString prints the number when no name matches.
                default:
                    checkMethod = method.ToString().Replace("reviewerITETopo", "");
                    break;
            }
            return checkMethod;
        }

        /// <summary>
        /// Splits one integer check-type code into three parts: the comparison operation, returned
        /// as the result, plus a feature type and a dimension returned through the out parameters.
        /// Length checks fill the feature type only. Area and perimeter checks fill both. Density
        /// and width checks, the default branch and non-integer input leave both out parameters
        /// empty.
        /// </summary>
        public string ConvertReviewerCheckType(string typeVal, out string featureType, out string dimension)
        {
            int typeIndex = 0;
            // Both out parameters are cleared before anything else, because C# requires them to be
            // assigned on every return path. Any path that does not set them later hands back "".
            featureType = "";
            dimension = "";
            // Non-integer input returns the original text as the operation, with featureType and
            // dimension both "".
            if (!int.TryParse(typeVal, out typeIndex))
            {
                return typeVal;
            }
            // Any int is accepted by the cast. Values that match no case reach the default branch
            // below.
            reviewerCheckType checkType = (reviewerCheckType)typeIndex;

            // Every branch assigns operation, default included, so this empty value is never
            // returned.
            string operation = "";
            // The cases fall into three families, each covering ten comparison operations. Length
            // checks map to a feature type only. Area and perimeter checks map to a feature type
            // and a dimension. Density and width checks map to the operation alone. The enum
            // member name alone decides which family applies.
            switch (checkType)
            {
                // Length family: each operation has one case for Polyline, one for Segment and one
                // for PartPath. The dimension stays "", which is what separates these from the
                // segment perimeter cases further down.
                case reviewerCheckType.reviewerCTLineLength_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                // The "between" operations pass only the operation string on. This method attaches
                // no bound values; any bounds must come from elsewhere.
                case reviewerCheckType.reviewerCTLineLength_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                case reviewerCheckType.reviewerCTLineLength_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolyline;
                    break;
                case reviewerCheckType.reviewerCTSegmentLength_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    break;
                case reviewerCheckType.reviewerCTPartLength_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePartPath;
                    break;
                // Area and perimeter family: every case sets all three parts. Area covers Polygon,
                // Part and Ring, and perimeter covers those three plus Segment. Note that Part
                // maps here to FeatureTypePart, while the length family uses FeatureTypePartPath.
                case reviewerCheckType.reviewerCTPolygonArea_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                // The segment perimeter cases share FeatureTypeSegment with the segment length
                // cases. Only the dimension tells them apart: SegmentLength_LessThan yields
                // (LessThan, Segment, "") and SegmentPerimeter_LessThan yields (LessThan, Segment,
                // Perimeter).
                case reviewerCheckType.reviewerCTSegmentPerimeter_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPolygonArea_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPartArea_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTRingArea_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionArea;
                    break;
                case reviewerCheckType.reviewerCTPolygonPerimeter_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePolygon;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTPartPerimeter_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypePart;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTRingPerimeter_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeRing;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                case reviewerCheckType.reviewerCTSegmentPerimeter_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    featureType = ReviewerEngineDotNet.FeatureTypeSegment;
                    dimension = ReviewerEngineDotNet.DimensionPerimeter;
                    break;
                // Density and width family: each group of stacked labels shares one body that sets
                // only operation. The line, point, multipoint and polygon density checks and the
                // width check therefore return empty featureType and dimension.
                case reviewerCheckType.reviewerCTLineDensity_LessThan:
                case reviewerCheckType.reviewerCTPointDensity_LessThan:
                case reviewerCheckType.reviewerCTMultipointDensity_LessThan:
                case reviewerCheckType.reviewerCTPolygonDensity_LessThan:
                case reviewerCheckType.reviewerCTWidthCheck_LessThan:
                    operation = ReviewerEngineDotNet.OperationLessThan;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_LessThanOrEqual:
                case reviewerCheckType.reviewerCTPointDensity_LessThanOrEqual:
                case reviewerCheckType.reviewerCTMultipointDensity_LessThanOrEqual:
                case reviewerCheckType.reviewerCTPolygonDensity_LessThanOrEqual:
                case reviewerCheckType.reviewerCTWidthCheck_LessThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationLessThanOrEqual;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_GreaterThan:
                case reviewerCheckType.reviewerCTPointDensity_GreaterThan:
                case reviewerCheckType.reviewerCTMultipointDensity_GreaterThan:
                case reviewerCheckType.reviewerCTPolygonDensity_GreaterThan:
                case reviewerCheckType.reviewerCTWidthCheck_GreaterThan:
                    operation = ReviewerEngineDotNet.OperationGreaterThan;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_GreaterThanOrEqual:
                case reviewerCheckType.reviewerCTPointDensity_GreaterThanOrEqual:
                case reviewerCheckType.reviewerCTMultipointDensity_GreaterThanOrEqual:
                case reviewerCheckType.reviewerCTPolygonDensity_GreaterThanOrEqual:
                case reviewerCheckType.reviewerCTWidthCheck_GreaterThanOrEqual:
                    operation = ReviewerEngineDotNet.OperationGreaterThanOrEqual;
                    break;
                // The case groups in this family run in a different order from the families above.
                // That has no effect, because each label appears only once and the switch matches
                // on the value, not on position.
                case reviewerCheckType.reviewerCTLineDensity_NotInBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTPointDensity_NotInBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTMultipointDensity_NotInBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTPolygonDensity_NotInBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTWidthCheck_NotInBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenNotIncludingBounds;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_NotInBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTPointDensity_NotInBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTMultipointDensity_NotInBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTPolygonDensity_NotInBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTWidthCheck_NotInBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationNotInBetweenIncludingBounds;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_InBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTPointDensity_InBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTMultipointDensity_InBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTPolygonDensity_InBetweenNotIncludingBounds:
                case reviewerCheckType.reviewerCTWidthCheck_InBetweenNotIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenNotIncludingBounds;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_InBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTPointDensity_InBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTMultipointDensity_InBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTPolygonDensity_InBetweenIncludingBounds:
                case reviewerCheckType.reviewerCTWidthCheck_InBetweenIncludingBounds:
                    operation = ReviewerEngineDotNet.OperationInBetweenIncludingBounds;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_EqualTo:
                case reviewerCheckType.reviewerCTPointDensity_EqualTo:
                case reviewerCheckType.reviewerCTMultipointDensity_EqualTo:
                case reviewerCheckType.reviewerCTPolygonDensity_EqualTo:
                case reviewerCheckType.reviewerCTWidthCheck_EqualTo:
                    operation = ReviewerEngineDotNet.OperationEqualTo;
                    break;
                case reviewerCheckType.reviewerCTLineDensity_NotEqualTo:
                case reviewerCheckType.reviewerCTPointDensity_NotEqualTo:
                case reviewerCheckType.reviewerCTMultipointDensity_NotEqualTo:
                case reviewerCheckType.reviewerCTPolygonDensity_NotEqualTo:
                case reviewerCheckType.reviewerCTWidthCheck_NotEqualTo:
                    operation = ReviewerEngineDotNet.OperationNotEqualTo;
                    break;
                // Any other member returns its name without the "reviewerCT" prefix as the
                // operation, with both out parameters empty. A code with no named member returns
                // its digits.
                default:
                    operation = checkType.ToString().Replace("reviewerCT", "");
                    break;
            }

            return operation;
        }

        /// <summary>
        /// Splits text into words at every uppercase letter, digit or underscore that starts a run,
        /// and joins the words with single spaces. Example: "EnvelopeIntersects" becomes "Envelope
        /// Intersects" and "ABCd" becomes "A B Cd". Lowercase letters at the very start are
        /// dropped, so "esriArea" becomes "Area". Spaces, hyphens and other characters outside the
        /// patterns are discarded.
        /// </summary>
        public string SplitCamelCase(string s)
        {
            // Each match is one character from [A-Z0-9_] followed by any run of [a-z0-9_]. Because
            // digits and underscores can also continue a word, "Area2D" splits as "Area2" then
            // "D", and "Part_Path" splits as "Part_" then "Path".
            Regex r = new Regex("[A-Z0-9_]{1}[a-z0-9_]*");
            // Matches runs left to right without overlapping. A string with no uppercase letter,
            // digit or underscore yields no matches.
            MatchCollection m = r.Matches(s);
            List<string> wordsFromCamel = new List<string>();
            foreach (Match w in m)
            {
                wordsFromCamel.Add(w.Value);
            }

            // With no matches the join produces an empty string, so all-lowercase input such as
            // "abc" returns "".
            return String.Join(" ", wordsFromCamel.ToArray());

        }

        /// <summary>
        /// Builds one summary line for a field definition element. Example: Name ROAD_ID, Type
        /// esriFieldTypeString, Length 50, IsNullable true, Editable false and AliasName "Road Id"
        /// produce "[ROAD_ID], esriFieldTypeString (50), null, readonly, alias: [Road Id]". The
        /// parts always appear in this order: name and type, length, nullability, required,
        /// readonly, alias, model.
        /// </summary>
        public string PrintField(XmlNode fieldDefNode)
        {
            // The StringBuilder collects the fixed parts first, then the optional ones in a set
            // order.
            StringBuilder printText = new StringBuilder();

            // Name and Type must be direct child elements. SelectSingleNode returns null for a
            // missing one, and reading InnerText then throws NullReferenceException. If an element
            // repeats, the first one is used.
            printText.Append(string.Format("[{0}], {1}", fieldDefNode.SelectSingleNode("Name").InnerText, fieldDefNode.SelectSingleNode("Type").InnerText));

            // CompareTo is case-sensitive, so only the exact text "esriFieldTypeString" adds the
            // length. A Length child must then exist, or reading it throws.
            if (fieldDefNode.SelectSingleNode("Type").InnerText.CompareTo("esriFieldTypeString") == 0)
            {
                printText.Append(string.Format(" ({0})", fieldDefNode.SelectSingleNode("Length").InnerText));
            }

            // IsNullable is also required. Any text other than exactly "true", such as "True" or
            // "1", prints ", not null".
            if (fieldDefNode.SelectSingleNode("IsNullable").InnerText.CompareTo("true") == 0)
            {
                printText.Append(string.Format(", null"));
            }
            else
            {
                printText.Append(string.Format(", not null"));
            }

            // Required, Editable, AliasName and ModelName are optional. Each one is checked for
            // null first, so a missing element adds nothing.
            if (fieldDefNode.SelectSingleNode("Required") != null)
            {
                // Only the exact text "true" appends ", required". "false" and other values add
                // nothing.
                if (fieldDefNode.SelectSingleNode("Required").InnerText.CompareTo("true") == 0)
                {
                    printText.Append(string.Format(", required"));
                }
            }

            // The sense is reversed from Required: only an explicit "false" marks the field
            // readonly. A missing Editable element is treated as editable and prints nothing.
            if (fieldDefNode.SelectSingleNode("Editable") != null)
            {
                if (fieldDefNode.SelectSingleNode("Editable").InnerText.CompareTo("false") == 0)
                {
                    printText.Append(string.Format(", readonly"));
                }
            }

            if (fieldDefNode.SelectSingleNode("AliasName") != null)
            {
                // An empty alias is skipped. A whitespace-only alias has non-zero length and is
                // printed inside the brackets.
                if (fieldDefNode.SelectSingleNode("AliasName").InnerText.Length > 0)
                {
                    printText.Append(string.Format(", alias: [{0}]", fieldDefNode.SelectSingleNode("AliasName").InnerText));
                }
            }

            if (fieldDefNode.SelectSingleNode("ModelName") != null)
            {
                // The model name follows the same rule as the alias: it appears only when its text
                // is not empty.
                if (fieldDefNode.SelectSingleNode("ModelName").InnerText.Length > 0)
                {
                    printText.Append(string.Format(", model: [{0}]", fieldDefNode.SelectSingleNode("ModelName").InnerText));
                }
            }

            // The result has no trailing separator, because every appended part starts with its
            // own ", " or " (".
            return printText.ToString();
        }
    }
}
