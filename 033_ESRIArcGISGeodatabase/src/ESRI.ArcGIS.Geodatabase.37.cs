using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Specifies if a feature or object is a node, edge, or face in a topology.
    /// </summary>
    [Guid("4A9DCF1E-56E3-11D5-9FEE-00C04F6BDD7F")]
    public enum esriTopologyElementType
    {
        /// <summary>
        /// Node element type.
        /// </summary>
        esriTopologyNode = 0x01, 
        /// <summary>
        /// Edge element type.
        /// </summary>
        esriTopologyEdge = 0x02, 
        /// <summary>
        /// Face element type.
        /// </summary>
        esriTopologyFace = 0x04, 
    }

    /// <summary>
    /// Specifies a parent feature (ie parent object is a polygon, line or point that
    /// originated a node or edge).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8), Guid("FA88E0AA-D2DE-4D4D-8D28-70E65359705B")]
    public struct esriTopologyParent
    {
        /// <summary>
        /// Feature class.
        /// </summary>
        [MarshalAs(UnmanagedType.Interface)] public IFeatureClass m_pFC;
        /// <summary>
        /// Feature ID.
        /// </summary>
        public long m_FID;
        /// <summary>
        /// Is this parent selected.
        /// </summary>
        public short m_bSelected;
        /// <summary>
        /// Attribute awareness?
        /// </summary>
        public Int32 m_AttributeAwareness;
    }


    /// <summary>
    /// Specifies the type of topology rule.
    /// </summary>
    [Guid("57CF839D-CA40-43C6-B328-877A344C5AFF")]
    public enum esriTopologyRuleType
    {
        /// <summary>
        /// All rule types.
        /// </summary>
        esriTRTAny = -1,
        /// <summary>
        /// No features should be smaller than the specified cluster tolerance.
        /// </summary>
        esriTRTFeatureLargerThanClusterTolerance = 0,
        /// <summary>
        /// The selected polygon feature class should not have gaps.
        /// </summary>
        esriTRTAreaNoGaps = 1,
        /// <summary>
        /// The selected polygon feature class should not overlap with other polygon features in the same feature class.
        /// </summary>
        esriTRTAreaNoOverlap = 3,
        /// <summary>
        /// The selected polygon feature class should be covered by a polygon feature class.
        /// </summary>
        esriTRTAreaCoveredByAreaClass = 4,
        /// <summary>
        /// The selected polygon feature class should cover a polygon feature class and another polygon feature class should cover the selected polygon.
        /// </summary>
        esriTRTAreaAreaCoverEachOther = 5,
        /// <summary>
        /// The selected polygon feature class should be within, or equal to, the union of a single input polygon feature class.
        /// </summary>
        esriTRTAreaCoveredByArea = 7,
        /// <summary>
        /// The selected polygon feature class should not overlap with any other input polygon feature class.
        /// </summary>
        esriTRTAreaNoOverlapArea = 8,
        /// <summary>
        /// The selected line feature class should be covered by a polygon feature class boundary.
        /// </summary>
        esriTRTLineCoveredByAreaBoundary = 10,
        /// <summary>
        /// The selected line feature class should be covered by (be inside) a polygon feature class boundary.
        /// </summary>
        esriTRTLineInsideArea = 11,
        /// <summary>
        /// The selected point feature class should be covered by a polygon or line feature class boundary.
        /// </summary>
        esriTRTPointCoveredByAreaBoundary = 13,
        /// <summary>
        /// The selected point feature class should be properly inside of polygons.
        /// </summary>
        esriTRTPointProperlyInsideArea = 15,
        /// <summary>
        /// The selected polygon feature class should include only one single point feature class feature.
        /// </summary>
        esriTRTAreaContainOnePoint = 16,
        /// <summary>
        /// The selected line feature class should not overlap other lines.
        /// </summary>
        esriTRTLineNoOverlap = 19,
        /// <summary>
        /// The selected line feature class should not intersect or touch other lines.
        /// </summary>
        esriTRTLineNoIntersection = 20,
        /// <summary>
        /// The selected line feature class should not have dangles.
        /// </summary>
        esriTRTLineNoDangles = 21,
        /// <summary>
        /// The selected line feature class should not have pseudonodes.
        /// </summary>
        esriTRTLineNoPseudos = 22,
        /// <summary>
        /// The selected line feature class should be covered by a line feature class.
        /// </summary>
        esriTRTLineCoveredByLineClass = 26,
        /// <summary>
        /// The selected line feature class should not overlap input line features.
        /// </summary>
        esriTRTLineNoOverlapLine = 28,
        /// <summary>
        /// The selected point feature class should be covered by a line feature class.
        /// </summary>
        esriTRTPointCoveredByLine = 29,
        /// <summary>
        /// The selected point feature class should be covered by a line feature class endpoint.
        /// </summary>
        esriTRTPointCoveredByLineEndpoint = 31,
        /// <summary>
        /// The selected point feature class should be disjoint (neither touch nor intersect).
        /// </summary>
        esriTRTPointDisjoint = 34,
        /// <summary>
        /// The selected point feature class cannot overlap or within the distance of the cluster tolerance of itself.
        /// </summary>
        esriTRTPointCoincidePoint = 35,
        /// <summary>
        /// The selected polygon feature class boundary should be covered by a line feature class.
        /// </summary>
        esriTRTAreaBoundaryCoveredByLine = 37,
        /// <summary>
        /// The selected polygon feature class boundary should be covered by another polygon feature class boundary.
        /// </summary>
        esriTRTAreaBoundaryCoveredByAreaBoundary = 38,
        /// <summary>
        /// The selected line feature class should not self overlap.
        /// </summary>
        esriTRTLineNoSelfOverlap = 39,
        /// <summary>
        /// The selected line feature class should not self intersect.
        /// </summary>
        esriTRTLineNoSelfIntersect = 40,
        /// <summary>
        /// The selected line feature class should not intersect input line features.
        /// </summary>
        esriTRTLineNoIntersectOrInteriorTouch = 41,
        /// <summary>
        /// The selected line features should have endpoints covered by a single point feature class.
        /// </summary>
        esriTRTLineEndpointCoveredByPoint = 42,
        /// <summary>
        /// The selected polygon features should contain point features from a single point feature class.
        /// </summary>
        esriTRTAreaContainPoint = 43,
        /// <summary>
        /// The selected line feature class should not have multipart features.
        /// </summary>
        esriTRTLineNoMultipart = 44,
        /// <summary>
        /// The selected line feature class should not intersect other line features.
        /// </summary>
        esriTRTLineNoIntersectLine = 45,
        /// <summary>
        /// The selected line feature class should not intersect or touch input line features.
        /// </summary>
        esriTRTLineNoIntersectOrInteriorTouchLine = 46,
        /// <summary>
        /// Sits at 63, well past the highest public rule value of 46. It is the only member with a
        /// hex literal, and any rule-type switch or range check must treat it apart from the
        /// documented rules.
        /// </summary>
        esriInternalTRTParcel = 0x3f,
    }

    /// <summary>
    /// Specifies how a new selection on a topology layer should interact with any existing selections in
    /// that layer.
    /// </summary>
    [Guid("9F23D27A-8E23-47DA-9283-351814083685")]
    public enum esriTopologySelectionResultEnum
    {
        /// <summary>
        /// Creates a new selection, replacing any existing selection.
        /// </summary>
        esriTopologySelectionResultNew, 
        /// <summary>
        /// Adds to the existing selection.
        /// </summary>
        esriTopologySelectionResultAdd, 
        /// <summary>
        /// Removes this selection from an existing selection.
        /// </summary>
        esriTopologySelectionResultSubtract, 
        /// <summary>
        /// Applies an exclusive OR to the existing selection.
        /// </summary>
        esriTopologySelectionResultXOR,
    }

    /// <summary>
    /// Specifies the processing state of a topology feature.  
    /// </summary>
    [Guid("41AAEC9A-AFF8-4305-885B-B89AE5AEC814")]
    public enum esriTopologyState
    {
        /// <summary>
        /// The topology has unprocessed edits pending.
        /// </summary>
        esriTSUnanalyzed, 
        /// <summary>
        /// The topology has unresolved errors.
        /// </summary>
        esriTSAnalyzedWithErrors, 
        /// <summary>
        /// There are no unresolved topology errors.
        /// </summary>
        esriTSAnalyzedWithoutErrors, 
        /// <summary>
        /// The topology contains no features.
        /// </summary>
        esriTSEmpty,
    }

    /// <summary>
    /// Specifies the minimum number of starting points for a trace.
    /// </summary>
    [Guid("B7D83A3F-4890-47B2-9C98-10E35B606E42")]
    public enum esriTraceConfigurationMinimumStartingPoints
    {
        /// <summary>
        /// A trace location would not require starting points, for example in a downstream trace on a
        ///  feeder manager dataset, the potential subnetwork location candidate does not require starting points.
        /// </summary>
        esriTCMSPNone, 
        /// <summary>
        /// A trace location would require only one starting point, for example in an upstream trace or connected
        ///  trace.
        /// </summary>
        esriTCMSPOne,
        /// <summary>
        /// A trace location would require multiple starting points, for example in a downstream trace or
        ///  circuit from the starting points.
        /// </summary>
        esriTCMSPMany,
    }

    /// <summary>
    /// Utility network trace function type.
    /// </summary>
    [Guid("5AF7E086-433E-4FD0-BC53-8D0F910E138F")]
    public enum esriTraceFunctionType
    {
        /// <summary>
        /// Numbering starts at 1, so default(esriTraceFunctionType), which is 0, matches no member.
        /// An uninitialized field will not equal any named value.
        /// </summary>
        esriTFTAdd = 1,
        esriTFTSubtract = 2,
        esriTFTAverage = 3,
        esriTFTCount = 4,
        esriTFTMin = 5,
        esriTFTMax = 6,
    }

    /// <summary>
    /// Specifies the location type for a trace location.
    /// Starting points are locations on a network where a trace begins.
    /// Barriers are locations on a network where a traversability evaluates false and the trace stops.
    /// Stopping points are locations on a network where the trace terminates.
    /// </summary>
    [Guid("F574F6F7-EC8F-4435-9C4E-E14ECF01812F")]
    public enum esriTraceLocationType
    {
        /// <summary>
        /// Starting point.
        /// </summary>
        esriTLTStartingPoint = 1, 
        /// <summary>
        /// Barrier.
        /// </summary>
        esriTLTBarrier = 2, 
        /// <summary>
        /// Stopping point.
        /// </summary>
        esriTLTStoppingPoint = 3,
    }

    /// <summary>
    /// Utility network trace operator.
    /// </summary>
    [Guid("C4C83D76-FE20-4A08-BC12-C4396D418BCD")]
    public enum esriTraceOperator
    {
        /// <summary>
        /// Numbering starts at 1 and runs contiguously to 10. A zero value from an uninitialized
        /// field is not a valid operator.
        /// </summary>
        esriTOEqual = 1,
        esriTONotEqual = 2,
        esriTOGreaterThan = 3,
        esriTOGreaterThanEqual = 4,
        esriTOLessThan = 5,
        esriTOLessThanEqual = 6,
        esriTOIncludesTheValues = 7,
        esriTODoesNotIncludeTheValues = 8,
        esriTOIncludesAny = 9,
        esriTODoesNotIncludeAny = 10,
    }

    /// <summary>
    /// Utility network trace propagator function type.
    /// </summary>
    [Guid("A8530B1E-79AD-4B64-BB0E-278469C6E3A6")]
    public enum esriTracePropagatorFunctionType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid propagator function.
        /// </summary>
        esriTPFTBitwiseAnd = 1,
        esriTPFTMin = 2,
        esriTPFTMax = 3,
    }

    /// <summary>
    /// Specifies what type of transformation (if any) should occur when inverting a symbol.
    /// </summary>
    [Guid("8AAF43A2-E864-11D2-9F54-00C04F6BDD84")]
    public enum esriTransformType
    {
        /// <summary>
        /// Rotate (3) equals Move|Stretch (1|2), so these values cannot be combined or tested as
        /// flags. No member is 0, so default(esriTransformType) is not a named value.
        /// </summary>
        esriTTMove = 0x01, 
        esriTTStretch = 0x02, 
        esriTTRotate = 0x03, 
        esriTTProgrammatic = 0x04, 
    }

    /// <summary>
    /// Utility network scope of traversability
    /// </summary>
    [Guid("56B9FCAC-F66A-42B7-892F-20D7B0BA51C8")]
    public enum esriTraversabilityScope
    {
        /// <summary>
        /// Both junctions (nodes) and edges
        /// </summary>
        esriTSJunctionsAndEdges = 0,
        /// <summary>
        /// Only applies to junctions (nodes)
        /// </summary>
        esriTSJunctions = 1,
        /// <summary>
        /// Only applies to edges.
        /// </summary>
        esriTSEdges = 2
    };

    /// <summary>
    /// Utility network update subnetwork edit mode
    /// </summary>
    [Guid("7AFCE5CF-B7FB-4BCD-AC56-7DD4F55A2762")]
    public enum esriUpdateSubnetworkEditMode
    {
        /// <summary>
        /// Numbering starts at 1, so default(esriUpdateSubnetworkEditMode) matches neither mode.
        /// </summary>
        esriUSEMWithoutEventing = 1,
        esriUSEMWithEventing = 2
    };

    /// <summary>
    /// Specifies the user type extension.
    /// </summary>
    [Guid("A1121EBA-CCDD-4693-B19F-5F8ADE93BC1F")]
    public enum esriUserTypeExtension
    {
        /// <summary>
        /// Parcel fabric user type extension.
        /// </summary>
        esriUTEParcelFabric,

        /// <summary>
        /// Trace network user type extension.
        /// </summary>
        esriUTETraceNetwork,

        /// <summary>
        /// Utility network user type extension.
        /// </summary>
        esriUTEUtilityNetwork,

        /// <summary>
        /// Workflow manager user type extension.
        /// </summary>
        esriUTEWorkflowManager
    }

    /// <summary>
    /// Specifies utility network association table status.
    /// </summary>
    [Guid("BCA2E26B-20D7-4723-8DDC-803D91D634C6")]
    public enum esriUtilityNetworkAssociationTableStatus
    {
        /// <summary>
        /// The association has no status flags set.
        /// </summary>
        esriUNATSNone = 0x00,
        /// <summary>
        /// The association has been deleted.  This does not include deletions of its related features or
        ///  objects.
        /// </summary>
        esriUNATSAssociationDeleted = 0x01,
        /// <summary>
        /// The From feature or object has been deleted.
        /// </summary>
        esriUNATSFromDeleted = 0x02,
        /// <summary>
        /// The To feature or object has been deleted.
        /// </summary>
        esriUNATSToDeleted = 0x04,
        /// <summary>
        /// One or more properties of the association have been changed.  For example, the From position of
        ///  an edge connectivity association.
        /// </summary>
        esriUNATSAssociationDirty = 0x08,
        /// <summary>
        /// A property of the From feature or object has been changed.  For example, the position of the structure
        ///  attachment edge.
        /// </summary>
        esriUNATSFromDirty = 0x10,
        /// <summary>
        /// A property of the To feature or object has been changed.
        /// </summary>
        esriUNATSToDirty = 0x20,
    }

    /// <summary>
    /// Specifies utility network association type.
    /// </summary>
    [Guid("74745ED4-4A13-4631-99BE-2C72A11E376E")]
    public enum esriUtilityNetworkAssociationType
    {
        /// <summary>
        /// Junction-junction connectivity.
        /// </summary>
        esriUNATJunctionJunctionConnectivity = 0x01,
        /// <summary>
        /// Containment.
        /// </summary>
        esriUNATContainment = 0x02,
        /// <summary>
        /// Structural attachment.
        /// </summary>
        esriUNATAttachment = 0x03,
        /// <summary>
        /// Edge-junction connectivity at the From end.
        /// </summary>
        esriUNATJunctionEdgeFromConnectivity = 0x04,
        /// <summary>
        /// Edge-junction connectivity at an edge midspan.
        /// </summary>
        esriUNATJunctionEdgeMidspanConnectivity = 0x05,
        /// <summary>
        /// Edge-junction connectivity at the To end.
        /// </summary>
        esriUNATJunctionEdgeToConnectivity = 0x06,
    }

    /// <summary>
    /// Utility network attribute usage type.
    /// </summary>
    [Guid("A4522B33-6BD1-4F48-A50A-194F4C33ADA8")]
    public enum esriUtilityNetworkAttributeUsageType
    {
        /// <summary>
        /// Unknown is 0, so an uninitialized value reads as Unknown rather than as an undefined
        /// number.
        /// </summary>
        esriUNAUTUnknown = 0,
        esriUNAUTSourceID = 1,
        esriUNAUTTerminalID = 2,
        esriUNAUTAssetGroup = 3,
        esriUNAUTAssetType = 4,
        esriUNAUTIsSubnetworkController = 5,
        esriUNAUTTierRank = 6,
        esriUNAUTTierName = 7,
        esriUNAUTShapeLength = 8,
        esriUNAUTPositionFrom = 9,
        esriUNAUTPositionTo = 10,
        esriUNAUTFlowDirection = 11,
    }

    /// <summary>
    /// Utility network feature class usage type.
    /// </summary>
    [Guid("0C5659D8-BFBA-40AA-9F9B-2D61D0148F3B")]
    public enum esriUtilityNetworkFeatureClassUsageType
    {
        /// <summary>
        /// Device is 0, so an uninitialized value silently reads as Device.
        /// </summary>
        esriUNFCUTDevice = 0,
        esriUNFCUTJunction = 1,
        esriUNFCUTLine = 2,
        esriUNFCUTAssembly = 3,
        esriUNFCUTSubnetLine = 4,
        esriUNFCUTStructureJunction = 5,
        esriUNFCUTStructureLine = 6,
        esriUNFCUTStructureBoundary = 7,
        esriUNFCUTJunctionObject = 8,
        esriUNFCUTEdgeObject = 9,
        esriUNFCUTStructureJunctionObject = 10,
        esriUNFCUTStructureEdgeObject = 11,
    }

    /// <summary>
    /// Utility network rule type.
    /// </summary>
    [Guid("FAFC816E-813D-40AF-93C7-FE97FA9F8454")]
    public enum esriUtilityNetworkRuleType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid rule type.
        /// </summary>
        esriUNRTJunctionJunctionConnectivity = 1,
        esriUNRTContainment = 2,
        esriUNRTAttachment = 3,
        esriUNRTJunctionEdgeConnectivity = 4,
        esriUNRTEdgeJunctionEdgeConnectivity = 5,
    }

    /// <summary>
    /// Specifies the status flags of a subnetwork.
    /// </summary>
    [Guid("4CF95953-C3F2-4C6B-9236-6CA45D3E5F93")]
    public enum esriUtilityNetworkSubnetworkStatus
    {
        /// <summary>
        /// No pending (stale) data in a subnetwork associated feature class
        /// </summary>
        esriUNSSClean = 0,
        /// <summary>
        /// The subnetwork is out-of-date.
        /// </summary>
        esriUNSSDirty = 0x01,
        /// <summary>
        /// The subnetwork has invalid references to a subnetwork controller or is missing required values.
        /// </summary>
        esriUNSSInvalid = 0x02
    }

    /// <summary>
    /// Utility network trace result type.
    /// </summary>
    [Guid("C63A83C4-D78F-4F49-941E-0EBF57923AF3")]
    public enum esriUtilityNetworkTraceResultType
    {
        /// <summary>
        /// Numbering starts at 1 and runs contiguously to 9. A zero value is not a valid result
        /// type.
        /// </summary>
        esriUNTRTFeatures = 1,
        esriUNTRTGeometries = 2,
        esriUNTRTNetwork = 3,
        esriUNTRTDiagram = 4,
        esriUNTRTControllers = 5,
        esriUNTRTConnectivity = 6,
        esriUNTRTAssociations = 7,
        esriUNTRTElements = 8,
        esriUNTRTAggregatedGeometry = 9,
    }

    /// <summary>
    /// Utility network trace type.
    /// </summary>
    [Guid("2C9170BD-B078-4033-8918-4FE2B7BCDDBC")]
    public enum esriUtilityNetworkTraceType
    {
        /// <summary>
        /// Traces network elements that have been electrically connected, either by junction-junction, junction-edge,
        ///  or edge-edge connections.
        /// </summary>
        esriUNTTConnected = 1,
        /// <summary>
        /// Traces network elements that are connected by the same subnetwork controller.
        /// </summary>
        esriUNTTSubnetwork = 2,
        /// <summary>
        /// Traces network elements downstream of starting subnetwork controllers.
        /// </summary>
        esriUNTTSubnetworkController = 3,
        /// <summary>
        /// Traces network elements from the starting points flowing against the network.
        /// </summary>
        esriUNTTUpstream = 4,
        /// <summary>
        /// Traces network elements from the starting points flowing with the network.
        /// </summary>
        esriUNTTDownstream = 5,
        /// <summary>
        /// Traces loops in the network starting from starting points, upstream from starting points, or downstream
        ///  from starting points.
        /// </summary>
        esriUNTTLoops = 6,
        /// <summary>
        /// Traces the shortest path of network elements between two points.
        /// </summary>
        esriUNTTShortestPath = 7,
        /// <summary>
        /// Evaluates the isolation of features into isolated segments from the network.
        /// </summary>
        esriUNTTIsolation = 8,
    }

    /// <summary>
    /// Utility network traversability model.
    /// </summary>
    [Guid("FC84E2A4-F70E-4CCC-87A2-5B9E5FBAA08E")]
    public enum esriUtilityNetworkTraversabilityModel
    {
        /// <summary>
        /// Numbering starts at 1, so default(esriUtilityNetworkTraversabilityModel) matches neither
        /// model.
        /// </summary>
        esriUNTMDirectional = 1,
        esriUNTMBidirectional = 2,
    }

    /// <summary>
    /// Specifies phase of validation error.
    /// </summary>
    [Guid("77B20097-5FA0-4243-918E-5A85C3686111")]
    public enum esriValidationErrorPhase
    {
        /// <summary>
        /// Specifies errors resulting from calculation or validation rules.
        /// </summary>
        esriVEPReview = 0x02, 
        /// <summary>
        /// Specifies errors resulting from topology rules.
        /// </summary>
        esriVEPCorrection = 0x04, 
        /// <summary>
        /// Value 6 is the bitwise OR of Review (2) and Correction (4). A bit test for either of
        /// those would also match Verification, so compare phases by equality.
        /// </summary>
        esriVEPVerification = 0x06,
    }

    /// <summary>
    /// Specifies the status of a validation error.
    /// </summary>
    [Guid("9934555B-B4CF-4FE3-9EF0-0263879B0DAA")]
    public enum esriValidationErrorStatus
    {
        /// <summary>
        /// These values are not distinct bits and the enum has no Flags attribute. 3 equals 1|2, 6
        /// equals 2|4 and 9 includes bit 1, so statuses must be compared by equality, not masked.
        /// </summary>
        esriVESReviewed = 0x01, 
        esriVESResolved = 0x02, 
        esriVESMarkAsException = 0x03, 
        esriVESAcceptable = 0x04, 
        esriVESUnacceptable = 0x06, 
        esriVESException = 0x09,
    }

    /// <summary>
    /// Specifies the type of validation error.
    /// </summary>
    [Guid("53A666CC-E6AC-4A88-BF05-7E85150DA598")]
    public enum esriValidationErrorType
    {
        /// <summary>
        /// Values are implicit by position, starting at 0 with Object. Reordering changes the
        /// numbers seen by COM.
        /// </summary>
        esriVETObject, 
        esriVETPoint, 
        esriVETLine, 
        esriVETPolygon,
    }

    /// <summary>
    /// Specifies the rule type.
    /// </summary>
    [Guid("391D67BA-ADA6-4F59-BCC2-F506B3457550")]
    public enum esriValidationRuleType
    {
        /// <summary>
        /// Determines if the rule is a Validation rule.
        /// </summary>
        esriVRTValidationRules, 
        /// <summary>
        /// Determines if the rule is a Topology rule.
        /// </summary>
        esriVRTTopologyRules,
    }

    /// <summary>
    /// Specifies the different validation states of a feature.
    /// </summary>
    [Guid("0B6AE364-3A91-433E-9030-B5C68CAC45CA")]
    public enum esriValidationStatus
    {
        /// <summary>
        /// No errors, calculation or validation requirements were needed.
        /// </summary>
        esriVSNoCalculationRequiredNoValidationRequiredNoError, 
        /// <summary>
        /// Errors were found, calculation and validation were not required.
        /// </summary>
        esriVSNoCalculationRequiredNoValidationRequiredHasErrors, 
        /// <summary>
        /// Calculation and Validation checks were required, passed with no errors.
        /// </summary>
        esriVSNoCalculationRequiredValidationRequiredNoError, 
        /// <summary>
        /// Calculation and Validation checks were required, errors were found.
        /// </summary>
        esriVSNoCalculationRequiredValidationRequiredHasErrors, 
        /// <summary>
        /// Calculation checks were required, none were found to be required.
        /// </summary>
        esriVSCalculationRequiredNoValidationRequiredNoError, 
        /// <summary>
        /// Calculation checks were required, errors were found.
        /// </summary>
        esriVSCalculationRequiredNoValidationRequiredHasErrors,
        /// <summary>
        /// These two take the implicit values 6 and 7 from their position. Reordering the list
        /// changes the numbers passed across COM.
        /// </summary>
        esriVSCalculationRequiredValidationRequiredNoError, 
        esriVSCalculationRequiredValidationRequiredHasErrors,
    }

    /// <summary>
    /// Specifies the access privileges of a version.
    /// </summary>
    [Guid("C01D1B6F-E3D1-11D2-9F37-00C04F6BDDD9")]
    public enum esriVersionAccess
    {
        /// <summary>
        /// Only the owner of the version can connect to it.
        /// </summary>
        esriVersionAccessPrivate, 
        /// <summary>
        /// Anyone can connect to this version and edit it.
        /// </summary>
        esriVersionAccessPublic,
        /// <summary>
        /// Anyone can connect to this version, but it can’t be edited.
        /// </summary>
        esriVersionAccessProtected, 
        /// <summary>
        /// Version exists but no one can see it unless they already know it exists.
        /// This is only supported in personal geodatabases and file geodatabases.
        /// </summary>
        esriVersionAccessHidden,
    }

    /// <summary>
    /// Specifies the versioning model of a dataset (traditional version or branch version) or that
    /// the object is nonversioned.
    /// </summary>
    [Guid("AC0B75F8-E02A-4293-90D3-990DA59F5310")]
    public enum esriVersioningModel
    {
        /// <summary>
        /// Implicit values run from 0 for Traditional to 2 for NonVersioned. An uninitialized value
        /// therefore reads as Traditional.
        /// </summary>
        esriVMTraditional, 
        esriVMBranch, 
        esriVMNonVersioned,
    }

    /// <summary>
    /// Specifies the type of weight to use.
    /// </summary>
    [Guid("23950874-02D5-11D1-9CD5-00805F74D243")]
    public enum esriWeightType
    {
        /// <summary>
        /// Null is 0, so an uninitialized weight type reads as Null. The other members take values
        /// 1 to 5 by position.
        /// </summary>
        esriWTNull, 
        esriWTBitGate, 
        esriWTInteger, 
        esriWTSingle, 
        esriWTDouble, 
        esriWTBoolean,
    }

    /// <summary>
    /// Specifies if a workspace referenced from a connection file is available at a particular point in time.
    /// </summary>
    [Guid("F76BB7FD-EBF3-4169-BB76-90ABCA9035B9")]
    public enum esriWorkspaceConnectionStatus
    {
        /// <summary>
        /// The workspace specified in the connection file is available.
        /// </summary>
        esriWCSUp,  
        /// <summary>
        /// The workspace specified in the connection file is unavailable.
        /// </summary>
        esriWCSDown, 
        /// <summary>
        /// Unable to determine the workspace’s availability.
        /// </summary>
        esriWCSAvailable
    }

    /// <summary>
    /// Specifies whether a workspace property group is at the workspace or table level.
    /// </summary>
    [Guid("AB7D65E9-3657-4CB1-B8D1-A6581AFF77DA")]
    public enum esriWorkspacePropertyGroupType
    {
        /// <summary>
        /// Only the first member has an explicit value, so the next one is 2. Numbering starts at
        /// 1, so 0 matches no group type.
        /// </summary>
        esriWorkspacePropertyGroup = 1,
        esriWorkspaceTablePropertyGroup,
    }

    /// <summary>
    /// Specifies the properties of a workspace.
    /// </summary>
    [Guid("39A7FC64-6E7A-479A-9212-EC3B7EAAC43D")]
    public enum esriWorkspacePropertyType
    {
        /// <summary>
        /// Values are explicit and contiguous from 0 to 24. New members go at the end with the next
        /// number, because existing numbers cross the COM boundary.
        /// </summary>
        esriWorkspacePropCanExecuteSQL = 0,
        esriWorkspacePropCanEdit = 1,
        esriWorkspacePropIsReadonly = 2,
        esriWorkspacePropSupportsQualifiedNames = 3,
        esriWorkspacePropSupportsMetadata = 4,
        esriWorkspacePropCanAnalyze = 5,
        esriWorkspacePropCanGetConfigurationKeywords = 6,
        esriWorkspacePropIsGeoDatabase = 7,
        esriWorkspacePropMaxWhereClauseLength = 8,
        esriWorkspacePropHasPrivateEditSession = 9,
        esriWorkspacePropSupportsHighPrecisionStorage = 10,
        esriWorkspacePropSupportsExtensionDatasets = 11,
        esriWorkspacePropLastCompressDate = 12,
        esriWorkspacePropLastCompressStatus = 13,
        esriWorkspacePropSupportsArchiving = 14,
        esriWorkspacePropSupportsMoveEditsToBase = 15,
        esriWorkspacePropSupportsUndoRedo = 16,
        esriWorkspacePropSupportsQueryPagination = 17,
        esriWorkspacePropDBMSReleaseNumber = 18,
        esriWorkspacePropCloudDataWarehouse = 19,
        esriWorkspacePropSupportsBigObjectID = 20,
        esriWorkspacePropSupportsBigInteger = 21,
        esriWorkspacePropSupportsTimeOnly = 22,
        esriWorkspacePropSupportsDateOnly = 23,
        esriWorkspacePropSupportsTimestampOffset = 24,
    }

    /// <summary>
    /// Specifies the properties of a workspace table.
    /// </summary>
    [Guid("513CAAC2-D25A-455B-B766-B65492D60561")]
    public enum esriWorkspaceTablePropertyType
    {
        /// <summary>
        /// Only the first member is explicit. The rest count up from it, so
        /// esriTablePropCanAddField is 2 and esriTablePropCanAddAttributeRule is 10. Inserting a
        /// member in the middle renumbers everything after it.
        /// </summary>
        esriTablePropRowCountIsCalculated = 1, 
        esriTablePropCanAddField, 
        esriTablePropCanDeleteField, 
        esriTablePropCanAddIndex,
        esriTablePropCanDeleteIndex, 
        esriTablePropOIDIsRecordNumber, 
        esriTablePropMaxFieldNameLength, 
        esriTablePropBindCursor,
        esriTablePropSupportsMultiColumnIndexes,
        esriTablePropCanAddAttributeRule, 
    }

    /// <summary>
    /// Specifies the type of workspace.
    /// </summary>
    [Guid("05597973-048F-11D2-AA97-00C04FA33A15")]
    public enum esriWorkspaceType
    {
        /// <summary>
        /// Implicit values run from 0 to 2 by position, so default reads as
        /// esriFileSystemWorkspace.
        /// </summary>
        esriFileSystemWorkspace, 
        esriLocalDatabaseWorkspace, 
        esriRemoteDatabaseWorkspace,
    }

    /// <summary>
    /// Specifies the dataype of the index tag.
    /// </summary>
    [Guid("AD5334F2-D147-4D34-A11D-750F977A35EE")]
    public enum esriXMLIndexTagDataType
    {
        /// <summary>
        /// Implicit values run from 0 to 2 by position, so default reads as Double.
        /// </summary>
        esriXMLIndexTagDataTypeDouble, 
        esriXMLIndexTagDataTypeString, 
        esriXMLIndexTagDataTypeVarChar
    };

    /// <summary>
    /// Specifies the spatial index type.
    /// </summary>
    [Guid("5B0BC26D-9919-4673-977A-6284CFAA8D4F")]
    public enum esriXMLIndexType
    {
        /// <summary>
        /// Implicit values run from 0 to 3 by position, so default reads as Auto.
        /// </summary>
        esriXMLIndexTypeAuto, 
        esriXMLIndexTypeAutoString, 
        esriXMLIndexTypeDefined, 
        esriXMLIndexTypeTemplate
    };

    /// <summary>
    /// Specifies error values.
    /// </summary>
    [Guid("A1FA7C76-1229-11D4-9FB9-00C04F6BDF06")]
    public enum esriXYEventError
    {
        /// <summary>
        /// The literal exceeds int.MaxValue, so unchecked is needed to store it in the int-based
        /// enum. The high bit makes each value a failing HRESULT when it reaches COM.
        /// </summary>
        XYEVENT_E_INVALID_X_NAME = unchecked((int)0x80045001),
        /// <summary>
        /// Each following member increments by one from the first. This one is 0x80045002 and
        /// XYEVENT_E_CANT_DELETE_FIELD is 0x80045009, so inserting or reordering members shifts
        /// every later error code.
        /// </summary>
        XYEVENT_E_INVALID_X_TYPE,
        XYEVENT_E_INVALID_Y_NAME,
        XYEVENT_E_INVALID_Y_TYPE,
        XYEVENT_E_INVALID_Z_NAME,
        XYEVENT_E_INVALID_Z_TYPE,
        XYEVENT_E_CANT_SELECT,
        XYEVENT_E_SOURCENAME_NOT_SETUP,
        XYEVENT_E_CANT_DELETE_FIELD,
    }

    /// <summary>
    /// Specifies an XML property type.
    /// </summary>
    [Guid("5E937A55-0187-11D3-83F6-00C04F8ED211")]
    public enum esriXmlPropertyType
    {
        /// <summary>
        /// Implicit values run from 0 to 5 by position, so default reads as Text.
        /// </summary>
        esriXPTText, 
        esriXPTBinaryEnclosure, 
        esriXPTLink, 
        esriXPTPicture, 
        esriXPTImage, 
        esriXPTPictureX,
    }

    /// <summary>
    /// Specifies the action to take with a set property.
    /// </summary>
    [Guid("D1FA61AF-2448-11D3-A640-0008C7D3AE50")]
    public enum esriXmlSetPropertyAction
    {
        /// <summary>
        /// AddOrReplace is 0, so an unset action replaces existing properties. The other members
        /// take values 1 to 3 by position.
        /// </summary>
        esriXSPAAddOrReplace, 
        esriXSPAAddIfNotExists,
        esriXSPAReplaceIfExists, 
        esriXSPAAddDuplicate,
    }
}
