using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// Reviewer Workspace CheckType.
    /// </summary>
    [Guid("AAEABBE5-718D-4D90-9953-D5BCF0658A3E")]
    public enum reviewerCheckType
    {
        /// <summary>
        /// Point with Point Relationship Belongs To
        /// </summary>
        reviewerCTPointContainsPoint = 1,
        
        /// <summary>
        /// Point with Point Relationship Custom
        /// </summary>
        reviewerCTPointCustomPoint = 2,

        /// <summary>
        /// Point with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectsPoint = 3,

        /// <summary>
        /// Point with Point Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectsPoint = 4,

        /// <summary>
        /// Point with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectsPointBuffer = 5,

        /// <summary>
        /// Point with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectsPointBuffer = 6,

        /// <summary>
        /// Point with Point Relationship Within
        /// </summary>
        reviewerCTPointWithinPoint = 7,

        /// <summary>
        /// Point with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTPointCustomMultiPoint = 8,

        /// <summary>
        /// Point with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectMultiPoint = 9,

        /// <summary>
        /// Point with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectsMultiPoint = 10,

        /// <summary>
        /// Point with MultiPoint Relationship Envelope Intersects  Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectMultiPointBuffer = 11,

        /// <summary>
        /// Point with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectsMultiPointBuffer = 12,

        /// <summary>
        /// Point with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTPointTouchesMultiPoint = 13,

        /// <summary>
        /// Point with MultiPoint Relationship Within
        /// </summary>
        reviewerCTPointWithinMultiPoint = 14,

        /// <summary>
        /// Point with Polyline Relationship Custom
        /// </summary>
        reviewerCTPointCustomPolyline = 15,

        /// <summary>
        /// Point with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectPolyline = 16,

        /// <summary>
        /// Point with Polyline Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectsPolyline = 17,

        /// <summary>
        /// Point with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectPolylineBuffer = 18,

        /// <summary>
        /// Point with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectsPolylineBuffer = 19,

        /// <summary>
        /// Point with Polyline Relationship Touches
        /// </summary>
        reviewerCTPointTouchesPolyline = 20,

        /// <summary>
        /// Point with Polyline Relationship Within
        /// </summary>
        reviewerCTPointWithinPolyline = 21,

        /// <summary>
        /// Point with Polygon Relationship Custom
        /// </summary>
        reviewerCTPointCustompolygon = 22,

        /// <summary>
        /// Point with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTPointEnvelopeIntersectpolygon = 23,

        /// <summary>
        /// Point with Polygon Relationship Intersects
        /// </summary>
        reviewerCTPointIntersectspolygon = 24,

        /// <summary>
        /// Point with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPointEnvelopeIntersectpolygonBuffer = 25,

        /// <summary>
        /// Point with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPointIntersectspolygonBuffer = 26,

        /// <summary>
        /// Point with Polygon Relationship Touches
        /// </summary>
        reviewerCTPointTouchespolygon = 27,

        /// <summary>
        /// Point with Polygon Relationship Within
        /// </summary>
        reviewerCTPointWithinpolygon = 28,

        /// <summary>
        /// MultiPoint with Point Relationship Belongs To
        /// </summary>
        reviewerCTMultiPointContainsPoint = 29,

        /// <summary>
        /// MultiPoint with Point Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomPoint = 30,

        /// <summary>
        /// MultiPoint with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectsPoint = 31,

        /// <summary>
        /// MultiPoint with Point Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsPoint = 32,

        /// <summary>
        /// MultiPoint with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectsPointBuffer = 33,

        /// <summary>
        /// MultiPoint with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsPointBuffer = 34,

        /// <summary>
        /// MultiPoint with Point Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesPoint = 35,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Belongs To
        /// </summary>
        reviewerCTMultiPointContainsMultiPoint = 36,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomMultiPoint = 37,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectMultiPoint = 38,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsMultiPoint = 39,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectMultiPointBuffer = 40,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsMultiPointBuffer = 41,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Overlaps
        /// </summary>
        reviewerCTMultiPointOverlapsMultiPoint = 42,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesMultiPoint = 43,

        /// <summary>
        /// MultiPoint with MultiPoint Relationship Within
        /// </summary>
        reviewerCTMultiPointWithinMultiPoint = 44,

        /// <summary>
        /// MultiPoint with Polyline Relationship Crosses
        /// </summary>
        reviewerCTMultiPointCrossesPolyline = 45,

        /// <summary>
        /// MultiPoint with Polyline Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomPolyline = 46,

        /// <summary>
        /// MultiPoint with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolyline = 47,

        /// <summary>
        /// MultiPoint with Polyline Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsPolyline = 48,

        /// <summary>
        /// MultiPoint with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolylineBuffer = 49,

        /// <summary>
        /// MultiPoint with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsPolylineBuffer = 50,

        /// <summary>
        /// MultiPoint with Polyline Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesPolyline = 51,

        /// <summary>
        /// MultiPoint with Polyline Relationship Within
        /// </summary>
        reviewerCTMultiPointWithinPolyline = 52,

        /// <summary>
        /// MultiPoint with Polygon Relationship Crosses
        /// </summary>
        reviewerCTMultiPointCrossesPolygon = 53,

        /// <summary>
        /// MultiPoint with Polygon Relationship Custom
        /// </summary>
        reviewerCTMultiPointCustomPolygon = 54,

        /// <summary>
        /// MultiPoint with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolygon = 55,

        /// <summary>
        /// MultiPoint with Polygon Relationship Intersects
        /// </summary>
        reviewerCTMultiPointIntersectsPolygon = 56,

        /// <summary>
        /// MultiPoint with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointEnvelopeIntersectPolygonBuffer = 57,

        /// <summary>
        /// MultiPoint with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTMultiPointIntersectsPolygonBuffer = 58,

        /// <summary>
        /// MultiPoint with Polygon Relationship Touches
        /// </summary>
        reviewerCTMultiPointTouchesPolygon = 59,

        /// <summary>
        /// MultiPoint with Polygon Relationship Within
        /// </summary>
        reviewerCTMultiPointWithinPolygon = 60,

        /// <summary>
        /// Polyline with Point Relationship Belongs To
        /// </summary>
        reviewerCTPolylineContainsPoint = 61,

        /// <summary>
        /// Polyline with Point Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomPoint = 62,

        /// <summary>
        /// Polyline with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectsPoint = 63,

        /// <summary>
        /// Polyline with Point Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsPoint = 64,

        /// <summary>
        /// Polyline with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectsPointBuffer = 65,

        /// <summary>
        /// Polyline with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsPointBuffer = 66,

        /// <summary>
        /// Polyline with Point Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesPoint = 67,

        /// <summary>
        /// Polyline with MultiPoint Relationship Belongs To
        /// </summary>
        reviewerCTPolylineContainsMultiPoint = 68,

        /// <summary>
        /// Polyline with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomMultiPoint = 69,

        /// <summary>
        /// Polyline with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectMultiPoint = 70,

        /// <summary>
        /// Polyline with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsMultiPoint = 71,

        /// <summary>
        /// Polyline with MultiPoint Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectMultiPointBuffer = 72,

        /// <summary>
        /// Polyline with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsMultiPointBuffer = 73,

        /// <summary>
        /// Polyline with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesMultiPoint = 74,

        /// <summary>
        /// Polyline with Polyline Relationship Belongs To
        /// </summary>
        reviewerCTPolylineContainsPolyline = 75,

        /// <summary>
        /// Polyline with Polyline Relationship Crosses
        /// </summary>
        reviewerCTPolylineCrossesPolyline = 76,

        /// <summary>
        /// Polyline with Polyline Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomPolyline = 77,

        /// <summary>
        /// Polyline with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolyline = 78,

        /// <summary>
        /// Polyline with Polyline Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsPolyline = 79,

        /// <summary>
        /// Polyline with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolylineBuffer = 80,

        /// <summary>
        /// Polyline with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsPolylineBuffer = 81,

        /// <summary>
        /// Polyline with Polyline Relationship Overlaps
        /// </summary>
        reviewerCTPolylineOverlapsPolyline = 82,

        /// <summary>
        /// Polyline with Polyline Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesPolyline = 83,

        /// <summary>
        /// Polyline with Polyline Relationship Within
        /// </summary>
        reviewerCTPolylineWithinPolyline = 84,

        /// <summary>
        /// Polyline with Polygon Relationship Crosses
        /// </summary>
        reviewerCTPolylineCrossesPolygon = 85,

        /// <summary>
        /// Polyline with Polygon Relationship Custom
        /// </summary>
        reviewerCTPolylineCustomPolygon = 86,

        /// <summary>
        /// Polyline with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolygon = 87,

        /// <summary>
        /// Polyline with Polygon Relationship Intersects
        /// </summary>
        reviewerCTPolylineIntersectsPolygon = 88,

        /// <summary>
        /// Polyline with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineEnvelopeIntersectPolygonBuffer = 89,

        /// <summary>
        /// Polyline with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolylineIntersectsPolygonBuffer = 90,

        /// <summary>
        /// Polyline with Polygon Relationship Touches
        /// </summary>
        reviewerCTPolylineTouchesPolygon = 91,

        /// <summary>
        /// Polyline with Polygon Relationship Within
        /// </summary>
        reviewerCTPolylineWithinPolygon = 92,

        /// <summary>
        /// Polygon with Point Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsPoint = 93,

        /// <summary>
        /// Polygon with Point Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomPoint = 94,

        /// <summary>
        /// Polygon with Point Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPoint = 95,

        /// <summary>
        /// Polygon with Point Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectPoint = 96,

        /// <summary>
        /// Polygon with Point Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPointBuffer = 97,

        /// <summary>
        /// Polygon with Point Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectPointBuffer = 98,

        /// <summary>
        /// Polygon with Point Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesPoint = 99,

        /// <summary>
        /// Polygon with MultiPoint Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsMultiPoint = 100,

        /// <summary>
        /// Polygon with MultiPoint Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomMultiPoint = 101,

        /// <summary>
        /// Polygon with MultiPoint Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectMultiPoint = 102,

        /// <summary>
        /// Polygon with MultiPoint Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectsMultiPoint = 103,

        /// <summary>
        /// Polygon with MultiPoint Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectMultiPointBuffer = 104,

        /// <summary>
        /// Polygon with MultiPoint Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectsMultiPointBuffer = 105,

        /// <summary>
        /// Polygon with MultiPoint Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesMultiPoint = 106,

        /// <summary>
        /// Polygon with Polyline Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsPolyline = 107,

        /// <summary>
        /// Polygon with Polyline Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomPolyline = 108,

        /// <summary>
        /// Polygon with Polyline Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolyline = 109,

        /// <summary>
        /// Polygon with Polyline Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectsPolyline = 110,

        /// <summary>
        /// Polygon with Polyline Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolylineBuffer = 111,

        /// <summary>
        /// Polygon with Polyline Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectsPolylineBuffer = 112,

        /// <summary>
        /// Polygon with Polyline Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesPolyline = 113,

        /// <summary>
        /// Polygon with Polygon Relationship Belongs To
        /// </summary>
        reviewerCTPolygonContainsPolygon = 114,

        /// <summary>
        /// Polygon with Polygon Relationship Custom
        /// </summary>
        reviewerCTPolygonCustomPolygon = 115,

        /// <summary>
        /// Polygon with Polygon Relationship Envelope Intersects
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolygon = 116,

        /// <summary>
        /// Polygon with Polygon Relationship Intersects
        /// </summary>
        reviewerCTPolygonIntersectsPolygon = 117,

        /// <summary>
        /// Polygon with Polygon Relationship Envelope Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonEnvelopeIntersectPolygonBuffer = 118,

        /// <summary>
        /// Polygon with Polygon Relationship Intersects Point Buffer
        /// </summary>
        reviewerCTPolygonIntersectsPolygonBuffer = 119,

        /// <summary>
        /// Polygon with Polygon Relationship Overlaps
        /// </summary>
        reviewerCTPolygonOverlapsPolygon = 120,

        /// <summary>
        /// Polygon with Polygon Relationship Touches
        /// </summary>
        reviewerCTPolygonTouchesPolygon = 121,

        /// <summary>
        /// Polygon with Polygon Relationship Within
        /// </summary>
        reviewerCTPolygonWithinPolygon = 122,

        /// <summary>
        /// Extents Minimum Value 
        /// </summary>
        reviewerCTMinExtent = 123,

        /// <summary>
        /// Extents Minimum Value or Equal
        /// </summary>
        reviewerCTMinExtentEq = 124,

        /// <summary>
        /// Extents Maximum Value
        /// </summary>
        reviewerCTMaxExtent = 125,

        /// <summary>
        /// Extents Maximum Value or Equal
        /// </summary>
        reviewerCTMaxExtentEq = 126,

        /// <summary>
        /// Extents In Range between two values
        /// </summary>
        reviewerCTNotRangeExtent = 135,

        /// <summary>
        /// Extents In Range between or Equal between two values
        /// </summary>
        reviewerCTNotRangeExtentEq = 136,

        /// <summary>
        /// Extents Out Range between two values
        /// </summary>
        reviewerCTRangeExtent = 137,

        /// <summary>
        /// Extents Out Range between or Equal between two values
        /// </summary>
        reviewerCTRangeExtentEq = 138,

        /// <summary>
        /// Extents Equal a value
        /// </summary>
        reviewerCTEqualExtent = 139,

        /// <summary>
        /// Extents Not Equal a value
        /// </summary>
        reviewerCTNotEqualExtent = 140,

        /// <summary>
        /// Extents No Check
        /// </summary>
        reviewerCTNoCheckExtent = 141,

        /// <summary>
        /// Entire Geometry's Minimum Value
        /// </summary>
        reviewerCTMinFullGeometryLineLength = 142,

        /// <summary>
        /// Segment Geometry's Minimum Value
        /// </summary>
        reviewerCTMinSegmentLineLength = 143,

        /// <summary>
        /// Minimum Value for parts within Geometry
        /// </summary>
        reviewerCTMinPartsLineLength = 144,

        /// <summary>
        /// Entire Geometry's Minimum or Equal Value
        /// </summary>
        reviewerCTMinEqFullGeometryLineLength = 145,

        /// <summary>
        /// Segment Geometry's Minimum or Equal Value
        /// </summary>
        reviewerCTMinEqSegmentLineLength = 146,

        /// <summary>
        /// Minimum or Equal Value for parts within Geometry
        /// </summary>
        reviewerCTMinEqPartsLineLength = 147,

        /// <summary>
        /// Entire Geometry's Maximum Value
        /// </summary>
        reviewerCTMaxFullGeometryLineLength = 148,

        /// <summary>
        /// Segment Geometry's Maximum Value
        /// </summary>
        reviewerCTMaxSegmentLineLength = 149,

        /// <summary>
        /// Maximum Value for parts within Geometry
        /// </summary>
        reviewerCTMaxPartsLineLength = 150,

        /// <summary>
        /// Entire Geometry's Maximum or Equal Value
        /// </summary>
        reviewerCTMaxEqFullGeometryLineLength = 151,

        /// <summary>
        /// Segment Geometry's Maximum or Equal Value
        /// </summary>
        reviewerCTMaxEqSegmentLineLength = 152,

        /// <summary>
        /// Maximum or Equal Value for parts within Geometry
        /// </summary>
        reviewerCTMaxEqPartsLineLength = 153,

        /// <summary>
        /// Entire Geometry's value Not Equal to a value
        /// </summary>
        reviewerCTNotEqualFullGeometryLineLength = 154,

        /// <summary>
        /// Segment Geometry's value Not Equal to a value
        /// </summary>
        reviewerCTNotEqualSegmentLineLength = 155,

        /// <summary>
        /// Value for parts within Geometry Not Equal to a value
        /// </summary>
        reviewerCTNotEqualPartsLineLength = 156,

        /// <summary>
        /// Entire Geometry's value Equal a value
        /// </summary>
        reviewerCTEqualFullGeometryLineLength = 157,

        /// <summary>
        /// Segment Geometry's value Equal a value
        /// </summary>
        reviewerCTEqualSegmentLineLength = 158,

        /// <summary>
        /// Value for parts within Geometry Equal to a value
        /// </summary>
        reviewerCTEqualPartsLineLength = 159,

        /// <summary>
        /// Entire Geometry's value In Range between or Equal between two values
        /// </summary>
        reviewerCTInEqRangeFullGeometryLineLength = 160,

        /// <summary>
        /// Segment Geometry's value In Range between or Equal between two values
        /// </summary>
        reviewerCTInEqRangeSegmentGeometryLineLength = 161,

        /// <summary>
        /// Value for parts within Geometry In Range between or Equal between two values
        /// </summary>
        reviewerCTInEqRangePartLineLength = 162,

        /// <summary>
        /// Entire Geometry's value In Range between two values
        /// </summary>
        reviewerCTInRangeFullGeometryLineLength = 163,

        /// <summary>
        /// Segment Geometry's value In Range between two values
        /// </summary>
        reviewerCTInRangeSegmentGeometryLineLength = 164,

        /// <summary>
        /// Value for parts within Geometry In Range between two values
        /// </summary>
        reviewerCTInRangePartLineLength = 165,

        /// <summary>
        /// Entire Geometry's value Out of Range between or Equal between two values
        /// </summary>
        reviewerCTOutEqRangeFullGeometryLineLength = 166,

        /// <summary>
        /// Segment Geometry's value Out of Range between or Equal between two values
        /// </summary>
        reviewerCTOutEqRangeSegmentGeometryLineLength = 167,

        /// <summary>
        /// Value for parts within Geometry Out of Range between or Equal between two values
        /// </summary>
        reviewerCTOutEqRangePartLineLength = 168,

        /// <summary>
        /// Entire Geometry's value Out of Range between two values
        /// </summary>
        reviewerCTOutRangeFullGeometryLineLength = 169,

        /// <summary>
        /// Segment Geometry's value Out of Range between two values
        /// </summary>
        reviewerCTOutRangeSegmentGeometryLineLength = 170,

        /// <summary>
        /// Value for parts within Geometry Out of Range between two values
        /// </summary>
        reviewerCTOutRangePartLineLength = 171,

        /// <summary>
        /// Minimum Value of the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMin = 172,

        /// <summary>
        /// Minimum or Equal Value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMinEq = 173,

        /// <summary>
        /// Maximum Value of the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMax = 174,

        /// <summary>
        /// Maximum or Equal Value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaMaxEq = 175,

        /// <summary>
        /// In Range between two values for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaInRange = 176,

        /// <summary>
        /// In Range between two values including equal for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaInRangeEq = 177,

        /// <summary>
        /// Out of Range between two values for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaOutRange = 178,

        /// <summary>
        /// Out of Range between two values including equal for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaOutRangeEq = 179,

        /// <summary>
        /// Equal to a value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaEqual = 180,

        /// <summary>
        /// Not Equal to a value for the complete geometry surface area
        /// </summary>
        reviewerCTPolyAreaNotEqual = 181,

        /// <summary>
        /// Minimum Value of the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMin = 182,

        /// <summary>
        /// Minimum or Equal for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMinEq = 183,

        /// <summary>
        /// Maximum Value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMax = 184,

        /// <summary>
        /// Maximum or Equal Value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaMaxEq = 185,

        /// <summary>
        /// In Range between two values for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaInRange = 186,

        /// <summary>
        /// In Range between two values including equal for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaInRangeEq = 187,

        /// <summary>
        /// Out of Range between two values for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaOutRange = 188,

        /// <summary>
        /// Out of Range between two values including equal for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaOutRangeEq = 189,

        /// <summary>
        /// Equal to a value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaEqual = 190,

        /// <summary>
        /// Not Equal to a value for the individual ring surface area
        /// </summary>
        reviewerCTRingsAreaNotEqual = 191,

        /// <summary>
        /// Minimum Value of each part surface area
        /// </summary>
        reviewerCTPartsAreaMin = 192,

        /// <summary>
        /// Minimum Value or Equal for the each part surface area
        /// </summary>
        reviewerCTPartsAreaMinEq = 193,

        /// <summary>
        /// Maximum Value for of each part surface area
        /// </summary>
        reviewerCTPartsAreaMax = 194,

        /// <summary>
        /// Maximum Value or Equal for of each part surface area
        /// </summary>
        reviewerCTPartsAreaMaxEq = 195,

        /// <summary>
        /// In Range between two values for of each part surface area
        /// </summary>
        reviewerCTPartsAreaInRange = 196,

        /// <summary>
        /// In Range between two values including equal for of each part surface area
        /// </summary>
        reviewerCTPartsAreaInRangeEq = 197,

        /// <summary>
        /// Out of Range between two values for of each part surface area
        /// </summary>
        reviewerCTPartsAreaOutRange = 198,

        /// <summary>
        /// Out of Range between two values including equal for of each part surface area
        /// </summary>
        reviewerCTPartsAreaOutRangeEq = 199,

        /// <summary>
        /// Equal to a value for of each part surface area
        /// </summary>
        reviewerCTPartsAreaEqual = 200,

        /// <summary>
        /// Not Equal to a value for of each part surface area
        /// </summary>
        reviewerCTPartsAreaNotEqual = 201,

        /// <summary>
        /// Minimum Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMin = 202,

        /// <summary>
        /// Minimum or Equal Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMinEq = 203,

        /// <summary>
        /// Maximum Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMax = 204,

        /// <summary>
        /// Maximum or Equal Value of the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerMaxEq = 205,

        /// <summary>
        /// In Range between two values for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerInRange = 206,

        /// <summary>
        /// In Range between two values including equal for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerInRangeEq = 207,

        /// <summary>
        /// Out of Range between two values for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerOutRange = 208,

        /// <summary>
        /// Out of Range between two values including equal for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerOutRangeEq = 209,

        /// <summary>
        /// Equal to a value for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerEqual = 210,

        /// <summary>
        /// Not Equal to a value for the Perimeter surface area
        /// </summary>
        reviewerCTPolyPerNotEqual = 211,

        /// <summary>
        /// Minimum Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMin = 212,

        /// <summary>
        /// Minimum or Equal Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMinEq = 213,

        /// <summary>
        /// Maximum Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMax = 214,

        /// <summary>
        /// Maximum or Equal Value of the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerMaxEq = 215,

        /// <summary>
        /// In Range between two values for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerInRange = 216,

        /// <summary>
        /// In Range between two values including equal for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerInRangeEq = 217,

        /// <summary>
        /// Out of Range between two values for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerOutRange = 218,

        /// <summary>
        /// Out of Range between two values including equal for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerOutRangeEq = 219,

        /// <summary>
        /// Equal to a value for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerEqual = 220,

        /// <summary>
        /// Not Equal to a value for the Individual ring Perimeter surface area
        /// </summary>
        reviewerCTRingsPerNotEqual = 221,

        /// <summary>
        /// Minimum Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMin = 222,

        /// <summary>
        /// Minimum or Equal Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMinEq = 223,

        /// <summary>
        /// Maximum Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMax = 224,

        /// <summary>
        /// Maximum = Equal Value of the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerMaxEq = 225,

        /// <summary>
        /// In Range between two values for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerInRange = 226,

        /// <summary>
        /// In Range between two values including equal for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerInRangeEq = 227,

        /// <summary>
        /// Out of Range between two values for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerOutRange = 228,

        /// <summary>
        /// Out of Range between two values including equal for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerOutRangeEq = 229,

        /// <summary>
        /// Equal to a value for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerEqual = 230,

        /// <summary>
        /// Not Equal to a value for the Individual part Perimeter surface area
        /// </summary>
        reviewerCTPartsPerNotEqual = 231,

        /// <summary>
        /// Minimum Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMin = 232,

        /// <summary>
        /// Minimum Or Equal Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMinEq = 233,

        /// <summary>
        /// Maximum Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMax = 234,

        /// <summary>
        /// Maximum Or Equal Value of Segment Geometry's length
        /// </summary>
        reviewerCTSegPerMaxEq = 235,

        /// <summary>
        /// In Range between two values for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerInRange = 236,

        /// <summary>
        /// In Range between two values including equal for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerInRangeEq = 237,

        /// <summary>
        /// Out of Range between two values for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerOutRange = 238,

        /// <summary>
        /// Out of Range between two values including equal for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerOutRangeEq = 239,

        /// <summary>
        /// Equal to a value for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerEqual = 240,

        /// <summary>
        /// Not Equal to a value for Segment Geometry's length
        /// </summary>
        reviewerCTSegPerNotEqual = 241,

        /// <summary>
        /// Minimum Z elevation Value
        /// </summary>         
        reviewerCTMinZ = 242,

        /// <summary>
        /// Minimum or Equal Z elevation Value
        /// </summary>         
        reviewerCTMinZEq = 243,

        /// <summary>
        /// Maximum Z elevation Value
        /// </summary>         
        reviewerCTMaxZ = 244,

        /// <summary>
        /// Maximum or Equal Z elevation Value
        /// </summary>         
        reviewerCTMaxZEq = 245,

        /// <summary>
        /// In Range between two values
        /// </summary>         
        reviewerCTNotRangeZ = 246,

        /// <summary>
        /// In Range between or Equal between two values
        /// </summary>         
        reviewerCTNotRangeZEq = 247,

        /// <summary>
        /// Out of Range between two values
        /// </summary>         
        reviewerCTRangeZ = 248,

        /// <summary>
        /// Out of Range between or Equal between two values
        /// </summary>         
        reviewerCTRangeZEq = 249,

        /// <summary>
        /// Z Elevation Equal to value
        /// </summary>         
        reviewerCTEqualZ = 250,

        /// <summary>
        /// Z Elevation Not Equal to value
        /// </summary>         
        reviewerCTNotEqualZ = 251,

        /// <summary>
        /// No Check for Z Elevation 
        /// </summary>         
        reviewerCTNoCheckZ = 252,

        /// <summary>
        /// Minimum Vertex Count 
        /// </summary>         
        reviewerCTMinVertexCount = 253,

        /// <summary>
        /// Minimum Vertex Or Equal Count
        /// </summary>         
        reviewerCTMinVertexCountEq = 254,

        /// <summary>
        /// Maximum Vertex Count
        /// </summary>         
        reviewerCTMaxVertexCount = 255,

        /// <summary>
        /// Maximum Or Equal Vertex Count
        /// </summary>         
        reviewerCTMaxVertexCountEq = 256,

        /// <summary>
        /// In Range Between Counts
        /// </summary>         
        reviewerCTNotRangeVertexCount = 257,

        /// <summary>
        /// In Range Between Or Equal Counts
        /// </summary>         
        reviewerCTNotRangeVertexCountEq = 258,

        /// <summary>
        /// Out of Range Between Counts
        /// </summary>         
        reviewerCTRangeVertexCount = 259,

        /// <summary>
        /// Out of Range Between Or Equal Counts
        /// </summary>         
        reviewerCTRangeVertexCountEq = 260,

        /// <summary>
        /// Equal Vertex Count
        /// </summary>         
        reviewerCTEqualVertexCount = 261,

        /// <summary>
        /// Not Equal Vertex Count
        /// </summary>         
        reviewerCTNotEqualVertexCount = 262,

        /// <summary>
        /// No Check Vertex Count
        /// </summary>         
        reviewerCTNoCheckVertexCount = 263,

        /// <summary>
        /// Minimum each geometry part counts
        /// </summary>
        reviewerCTMinPartCount = 264,

        /// <summary>
        /// Minimum or Equal each geometry part counts
        /// </summary>
        reviewerCTMinPartCountEq = 265,

        /// <summary>
        /// Maximum each geometry part counts
        /// </summary>
        reviewerCTMaxPartCount = 266,

        /// <summary>
        /// Maximum Or Equal each geometry part counts
        /// </summary>
        reviewerCTMaxPartCountEq = 267,

        /// <summary>
        /// In Range Between each geometry part counts
        /// </summary>
        reviewerCTNotRangePartCount = 268,

        /// <summary>
        /// In Range Between Or Equal each geometry part counts
        /// </summary>
        reviewerCTNotRangePartCountEq = 269,

        /// <summary>
        /// Out of Range Between each geometry part counts
        /// </summary>
        reviewerCTRangePartCount = 270,

        /// <summary>
        /// Out of Range Between Or Equal each geometry part counts
        /// </summary>
        reviewerCTRangePartCountEq = 271,

        /// <summary>
        /// Equal each geometry part count
        /// </summary>
        reviewerCTEqualPartCount = 272,

        /// <summary>
        /// Not Equal each geometry part count
        /// </summary>
        reviewerCTNotEqualPartCount = 273,

        /// <summary>
        /// No Check geometry part counts
        /// </summary>
        reviewerCTNoCheckPartCount = 274,

        /// <summary>
        /// Minimum each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMinIntersectionCount = 275,

        /// <summary>
        /// Minimum Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMinIntersectionCountEq = 276,

        /// <summary>
        /// Maximum each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMaxIntersectionCount = 277,

        /// <summary>
        /// Maximum Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTMaxIntersectionCountEq = 278,

        /// <summary>
        /// In Range Between each correspondent geometry intersection counts
        /// </summary>
        reviewerCTNotRangeIntersectionCount = 279,

        /// <summary>
        /// In Range Between Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTNotRangeIntersectionCountEq = 280,

        /// <summary>
        /// Out of Range Between each correspondent geometry intersection counts
        /// </summary>
        reviewerCTRangeIntersectionCount = 281,

        /// <summary>
        /// Out of Range Between Or Equal each correspondent geometry intersection counts
        /// </summary>
        reviewerCTRangeIntersectionCountEq = 282,

        /// <summary>
        /// Equal each correspondent geometry intersection count
        /// </summary>
        reviewerCTEqualIntersectionCount = 283,

        /// <summary>
        /// Not Equal each correspondent geometry intersection count
        /// </summary>
        reviewerCTNotEqualIntersectionCount = 284,

        /// <summary>
        /// No Check each correspondent geometry intersection counts
        /// </summary>
        reviewerCTNoCheckIntersectionCount = 285,

        /// <summary>
        /// Side File Attribute CNT Comparison
        /// </summary>
        reviewerCTCNTCheck = 286,

        /// <summary>
        /// SideFile Compare Operator and Expression
        /// </summary>
        reviewerCTAttributesCompare = 287,

        /// <summary>
        /// SideFile Comparing Same Value on FGDB to FGDB
        /// </summary>
        reviewerCTAttributesCompareAndAreSame = 288,

        /// <summary>
        /// Unique ID's per Feature comparison
        /// </summary>
        reviewerCTUniqueID = 289,

        /// <summary>
        /// Geometry on Geometry Stand alone check
        /// </summary>
        reviewerCTGeoOnGeo = 290,

        /// <summary>
        /// Unknown Check Type
        /// </summary>
        reviewerCTUnknown = 999,
        reviewerVertexXExtentLessThanType = reviewerCTMinExtent,
        reviewerVertexXExtentLessThanEqualType = reviewerCTMinExtentEq,
        reviewerVertexXExtentGreaterThanType = reviewerCTMaxExtent,
        reviewerVertexXExtentGreaterThanEqualType = reviewerCTMaxExtentEq,
        reviewerVertexXExtentInBetweenType = reviewerCTRangeExtent,
        reviewerVertexXExtentInBetweenEqualType = reviewerCTRangeExtentEq,
        reviewerVertexXExtentNotBetweenType = reviewerCTNotRangeExtent,
        reviewerVertexXExtentNotBetweenEqualType = reviewerCTNotRangeExtentEq,
        reviewerVertexXExtentEqualType = reviewerCTEqualExtent,
        reviewerVertexXExtentNotEqualType = reviewerCTNotEqualExtent,
        reviewerCheckTypePartCountLessThan = reviewerCTMinPartCount,
        reviewerCheckTypePartCountLessEqual = reviewerCTMinPartCountEq,
        reviewerCheckTypePartCountGreaterThan = reviewerCTMaxPartCount,
        reviewerCheckTypePartCountGreaterEqual = reviewerCTMaxPartCountEq,
        reviewerCheckTypePartCountNotBetween = reviewerCTNotRangePartCount,
        reviewerCheckTypePartCountNotBetweenInclBounds = reviewerCTNotRangePartCountEq,
        reviewerCheckTypePartCountWithin = reviewerCTRangePartCount,
        reviewerCheckTypePartCountWithinInclBounds = reviewerCTRangePartCountEq,
        reviewerCheckTypePartCountEqual = reviewerCTEqualPartCount,
        reviewerCheckTypePartCountNotEqual = reviewerCTNotEqualPartCount,
        reviewerCheckTypeUnknown = reviewerCTUnknown,
        reviewerInvalidCheckType = reviewerCTUnknown
    }
}
