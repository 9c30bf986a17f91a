/*
 * Declares the 32-bit enumerations that this namespace exchanges with COM for network datasets,
 * network diagrams, network error codes, parcels, rasters, relationship classes and replicas. Each
 * type is a plain int-backed enum, and all but esriRasterStorage and esriRasterWriteMode carry a
 * Guid attribute, which gives the enum a fixed identity in an exported COM type library. There is
 * no shared state and no required call order. The numbers matter only where they are passed to or
 * compared with COM members, so renumbering a member changes what crosses that boundary.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The Guid attribute fixes the identity this enum gets in an exported type library, so
    /// changing it makes it a different type to COM clients built against that library.
    /// </summary>
    [Guid("4AFEB918-34DD-47A3-B47B-121473D7A252")]
    public enum esriNetworkAttributeAdjustmentType : int
    {
        /// <summary>
        /// Scale is 0, so default(esriNetworkAttributeAdjustmentType), and any field of this type
        /// that is never assigned, reads as Scale rather than as no adjustment.
        /// </summary>
        esriNAATScale = 0,
        esriNAATAdd = 1,
        esriNAATReplace = 2,
    }

    [Guid("E7F7F81C-0019-449F-B5A6-976A9B73691F")]
    public enum esriNetworkAttributeDataType : int
    {
        /// <summary>
        /// Integer is 0, so an attribute whose data type is never set is treated as Integer, and a
        /// switch over this type needs its own case for each of the four members.
        /// </summary>
        esriNADTInteger = 0,
        esriNADTFloat = 1,
        esriNADTDouble = 2,
        esriNADTBoolean = 3,
    }

    [Guid("988B972A-C929-4F53-AD93-01E83541A02A")]
    public enum esriNetworkAttributeParameterUsageType : int
    {
        esriNAPUTGeneral = 0,
        esriNAPUTRestriction = 1,
    }

    [Guid("B027B2B1-9E02-425F-BB9C-5CF327E2C4C7")]
    public enum esriNetworkAttributeUnits : int
    {
        /// <summary>
        /// Unknown is 0, so an unset field means unknown units. The values skip 2, 13 to 19 and 24
        /// to 29, yet a cast such as (esriNetworkAttributeUnits)2 still succeeds without error, so
        /// check an int that comes from outside with Enum.IsDefined.
        /// </summary>
        esriNAUUnknown = 0,
        esriNAUInches = 1,
        esriNAUFeet = 3,
        esriNAUYards = 4,
        esriNAUMiles = 5,
        esriNAUNauticalMiles = 6,
        esriNAUMillimeters = 7,
        esriNAUCentimeters = 8,
        esriNAUMeters = 9,
        esriNAUKilometers = 10,
        esriNAUDecimalDegrees = 11,
        esriNAUDecimeters = 12,
        /// <summary>
        /// The members at 20 to 23 and 30 to 31 sit in their own numeric ranges. For example, 22
        /// (Hours) falls in 20 to 23 and 31 (KilometersPerHour) in 30 to 31, well apart from the
        /// length members below 13.
        /// </summary>
        esriNAUSeconds = 20,
        esriNAUMinutes = 21,
        esriNAUHours = 22,
        esriNAUDays = 23,
        esriNAUMilesPerHour = 30,
        esriNAUKilometersPerHour = 31,
    }

    [Guid("C952E8F8-BAE0-4B03-A4D5-BABB11891E44")]
    public enum esriNetworkAttributeUsageType : int
    {
        /// <summary>
        /// Cost is 0, so the zero default of this type selects Cost.
        /// </summary>
        esriNAUTCost = 0,
        esriNAUTDescriptor = 1,
        esriNAUTRestriction = 2,
        esriNAUTHierarchy = 3,
    }

    [Guid("5FE6CAA2-DD4F-11D2-9F40-00C04F6BDD84")]
    public enum esriNetworkClassAncillaryRole : int
    {
        esriNCARNone = 0,
        esriNCARSourceSink = 1,
    }

    [Guid("469F365A-4C20-437B-BF3E-77BE0BB70E9E")]
    public enum esriNetworkDatasetState : int
    {
        /// <summary>
        /// Unbuilt is 0 and Empty is 2, after Built at 1, so the numeric order is not a
        /// progression: a test such as state &gt;= esriNDSBuilt also matches esriNDSEmpty.
        /// </summary>
        esriNDSUnbuilt = 0,
        esriNDSBuilt = 1,
        esriNDSEmpty = 2,
    }

    [Guid("C9A8595F-6236-4C03-882F-53D942F819EC")]
    public enum esriNetworkDatasetType : int
    {
        /// <summary>
        /// Unknown is 0, so an unset dataset type reads as Unknown, and the three concrete kinds
        /// run 1 to 3.
        /// </summary>
        esriNDTUnknown = 0,
        esriNDTGeodatabase = 1,
        esriNDTShapefile = 2,
        esriNDTSDC = 3,
    }

    [Guid("1C7F50B0-89FA-4E60-881E-C1C1A4D8A58D")]
    public enum esriNetworkDiagramsErrors : int
    {
        /// <summary>
        /// The members are negative 32-bit values that rise by one, with no gaps, from -2147218863
        /// to -2147218823, forty-one codes in all. A negative HRESULT is a failure code in COM, so
        /// COMException.ErrorCode can be cast to this enum and compared with these members.
        /// </summary>
        NETWORKDIAGRAM_E_OBJECT_IS_DELETED = -2147218863,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_ALREADY_EXISTS = -2147218862,
        NETWORKDIAGRAM_E_NETWORK_DIAGRAM_ALREADY_EXISTS = -2147218861,
        NETWORKDIAGRAM_E_DIAGRAM_TEMPLATE_ALREADY_EXISTS = -2147218860,
        NETWORKDIAGRAM_E_INVALID_NETWORK_DIAGRAM_NAME = -2147218859,
        NETWORKDIAGRAM_E_INVALID_DIAGRAM_TEMPLATE_NAME = -2147218858,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_CANT_BE_COPIED = -2147218857,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_CANT_BE_RENAMED = -2147218856,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_CANT_BE_DELETED = -2147218855,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_FAIL_TO_OPEN = -2147218854,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_FAIL_TO_CREATE = -2147218853,
        NETWORKDIAGRAM_E_DIAGRAM_DATASET_FAIL_TO_DELETE = -2147218852,
        NETWORKDIAGRAM_E_GRID_LAYOUT_CELL_TOO_LARGE = -2147218851,
        NETWORKDIAGRAM_E_GRID_LAYOUT_CELL_TOO_SMALL = -2147218850,
        NETWORKDIAGRAM_E_ALGORITHM_LAYOUT_TOO_MANY_EDGES = -2147218849,
        NETWORKDIAGRAM_E_ALGORITHM_LAYOUT_TOO_MANY_JUNCTIONS = -2147218848,
        NETWORKDIAGRAM_E_DIAGRAM_IS_NOT_CONSISTENT = -2147218847,
        NETWORKDIAGRAM_E_NETWORK_IS_NOT_VALID = -2147218846,
        NETWORKDIAGRAM_E_NO_INPUT_NETWORK_ELEMENT = -2147218845,
        NETWORKDIAGRAM_E_DIAGRAM_TEMPLATE_USED_BY_A_TIER = -2147218844,
        NETWORKDIAGRAM_E_DIAGRAM_IS_A_SYSTEM_DIAGRAM = -2147218843,
        NETWORKDIAGRAM_E_USER_IS_NOT_DIAGRAM_OWNER = -2147218842,
        NETWORKDIAGRAM_E_DIAGRAM_VERSION_DIFFERS_FROM_INPUT_SELECTION = -2147218841,
        NETWORKDIAGRAM_E_ROTATETREE_LAYOUT_NO_PIVOT_JUNCTION = -2147218840,
        NETWORKDIAGRAM_E_ALGORITHM_LAYOUT_NO_FEATURES = -2147218839,
        NETWORKDIAGRAM_E_NO_TEMPORARY_DIAGRAMS_TO_DELETE = -2147218838,
        NETWORKDIAGRAM_E_NETWORK_DIAGRAM_NOT_FOUND = -2147218837,
        NETWORKDIAGRAM_E_DIAGRAM_TEMPLATE_NOT_FOUND = -2147218836,
        NETWORKDIAGRAM_E_COMPRESSION_LAYOUT_TOO_MANY_FEATURES = -2147218835,
        NETWORKDIAGRAM_E_DIAGRAM_STORAGE_DISABLED = -2147218834,
        NETWORKDIAGRAM_E_EXTEND_DIAGRAM_DISABLED = -2147218833,
        NETWORKDIAGRAM_E_MAINRING_LAYOUT_DISJOINT_GRAPHS = -2147218832,
        NETWORKDIAGRAM_E_LAYOUT_RING_NOT_FOUND = -2147218831,
        NETWORKDIAGRAM_E_LAYOUT_OUT_OF_BOUNDS = -2147218830,
        NETWORKDIAGRAM_E_RELATIVEMAINLINE_LAYOUT_CLOSED_LINE = -2147218829,
        NETWORKDIAGRAM_E_RELATIVEMAINLINE_LAYOUT_SELF_INTERSECT = -2147218828,
        NETWORKDIAGRAM_E_DIAGRAM_IS_A_HISTORICAL_DIAGRAM = -2147218827,
        NETWORKDIAGRAM_E_CANT_ADD_ELEMENT_ALREADY_AGGREGATED = -2147218826,
        NETWORKDIAGRAM_E_CANT_RUN_TRACE_RULE_ON_EMPTY_DIAGRAM = -2147218825,
        NETWORKDIAGRAM_E_POE_LAYOUT_BUFFER_WIDTH_TOO_LARGE = -2147218824,
        NETWORKDIAGRAM_E_INVALID_INPUT_SELECTION = -2147218823,
    }

    [Guid("5C8C44C3-9E53-40ED-BBDF-976CBA9ACF0D")]
    public enum esriNetworkEdgeConnectivityPolicy : int
    {
        /// <summary>
        /// AnyVertex is 0, so the zero default selects AnyVertex, not EndVertex.
        /// </summary>
        esriNECPAnyVertex = 0,
        esriNECPEndVertex = 1,
    }

    [Guid("9AD96F1C-D47E-4D4F-954E-716DE7C4C43E")]
    public enum esriNetworkEdgeDirection : int
    {
        /// <summary>
        /// None is 0, so an unset direction reads as None.
        /// </summary>
        esriNEDNone = 0,
        esriNEDAlongDigitized = 1,
        esriNEDAgainstDigitized = 2,
    }

    [Guid("8C1A201E-C1BA-4E9A-9AD1-3561B97DEEF0")]
    public enum esriNetworkElementType : int
    {
        /// <summary>
        /// Numbering starts at 1, so default(esriNetworkElementType) is 0, which names no member; a
        /// switch over this type sees 0 only in its default branch.
        /// </summary>
        esriNETJunction = 1,
        esriNETEdge = 2,
        esriNETTurn = 3,
    }

    [Guid("96CBB0DD-414A-4737-AD60-D23A8EF6F92E")]
    public enum esriNetworkElevationModel : int
    {
        /// <summary>
        /// None is 0, so the zero default means no elevation model.
        /// </summary>
        esriNEMNone = 0,
        esriNEMElevationFields = 1,
        esriNEMZCoordinates = 2,
    }

    [Guid("454AEB44-6D7A-11D4-A0B4-00C04F6BDD84")]
    public enum esriNetworkErrorType : int
    {
        /// <summary>
        /// esriNETAll is 0, so the zero default selects the All member rather than one error type;
        /// the other members run 1 through 18 with no gaps.
        /// </summary>
        esriNETAll = 0,
        esriNETConnectivity = 1,
        esriNETAssociatedElements = 2,
        esriNETMissingAllElements = 3,
        esriNETMissingAnyElements = 4,
        esriNETDuplicateElements = 5,
        esriNETAssociatedWithInvalidElements = 6,
        esriNETAssociatedFeatures = 7,
        esriNETAssociatedWithMissingFeatures = 8,
        esriNETGeometry = 9,
        esriNETEmptyGeometry = 10,
        esriNETMultipartGeometry = 11,
        esriNETIdenticalStartStopVertex = 12,
        esriNETZeroLengthGeometry = 13,
        esriNETAssociatedWithSameFromToJunction = 14,
        esriNETMismatchedZValue = 15,
        esriNETStandaloneJunction = 16,
        esriNETEdgeTooSmall = 17,
        esriNETInvalidSubtypeValue = 18,
    }

    [Guid("F227BEC0-CE62-11D1-B274-0000F878229E")]
    public enum esriNetworkErrors : int
    {
        /// <summary>
        /// These codes are consecutive negative values from -2147199743 to -2147199679, sixty-five
        /// in all. That range does not overlap the forty-one diagram codes, so one int taken from a
        /// COMException can be tested against both enums without ambiguity.
        /// </summary>
        NETWORK_E_INVALID_FEATURE_WORKSPACE = -2147199743,
        NETWORK_E_INVALID_NETWORK_NAME = -2147199742,
        NETWORK_E_UNKNOWN_NETWORK_TYPE = -2147199741,
        NETWORK_E_CANNOT_OPEN_TABLE = -2147199740,
        NETWORK_E_CANNOT_CREATE_TABLE = -2147199739,
        NETWORK_E_INVALID_ELEMENT_CLASSES = -2147199738,
        NETWORK_E_INVALID_WEIGHT_DEFINITIONS = -2147199737,
        NETWORK_E_INVALID_WEIGHT_ASSOCIATION = -2147199736,
        NETWORK_E_INVALID_NETWORK_ACCESS = -2147199735,
        NETWORK_E_INVALID_FORMAT_NUMBER = -2147199734,
        NETWORK_E_OLD_WORKSPACE_VERSION = -2147199733,
        NETWORK_E_CANNOT_CLOSE_TABLE = -2147199732,
        NETWORK_E_CANNOT_DELETE_TABLE = -2147199731,
        NETWORK_E_UNKNOWN_ERROR = -2147199730,
        NETWORK_E_REACHED_MEMORY_QUOTA = -2147199729,
        NETWORK_E_INVALID_ENGINE_CONNECTION = -2147199728,
        NETWORK_E_INVALID_ENGINE = -2147199727,
        NETWORK_E_INVALID_ENGINE_FSTAR = -2147199726,
        NETWORK_E_UNKNOWN_ENGINE_ERROR = -2147199725,
        NETWORK_E_INVALID_NETWORK = -2147199724,
        NETWORK_E_NETWORK_ALREADY_EXISTS = -2147199723,
        NETWORK_E_INVALID_USER_CLASS_ID = -2147199722,
        NETWORK_E_INVALID_WEIGHT_NAME = -2147199721,
        NETWORK_E_READ_ONLY_NETWORK = -2147199720,
        NETWORK_E_EDIT_SESSION_IN_PROGRESS = -2147199719,
        NETWORK_E_UPDATE_SESSION_IN_PROGRESS = -2147199718,
        NETWORK_E_NO_EDIT_SESSION_IN_PROGRESS = -2147199717,
        NETWORK_E_NO_UPDATE_SESSION_IN_PROGRESS = -2147199716,
        NETWORK_E_PROPERTY_IS_ALREADY_SET = -2147199715,
        NETWORK_E_INVALID_ELEMENT_TYPE = -2147199714,
        NETWORK_E_INVALID_WEIGHT_TYPE = -2147199713,
        NETWORK_E_INVALID_ELEMENT_ID = -2147199712,
        NETWORK_E_INVALID_USER_ID = -2147199711,
        NETWORK_E_INVALID_USER_SUB_ID = -2147199710,
        NETWORK_E_OVERFLOW_USER_CLASS_ID = -2147199709,
        NETWORK_E_OVERFLOW_USER_ID = -2147199708,
        NETWORK_E_OVERFLOW_USER_SUB_ID = -2147199707,
        NETWORK_E_OVERFLOW_ELEMENT_ID = -2147199706,
        NETWORK_E_INVALID_WEIGHT_ID = -2147199705,
        NETWORK_E_COPY_OVERFLOW_USER_CLASS_ID = -2147199704,
        NETWORK_E_INVALID_WEIGHT_VALUE = -2147199703,
        NETWORK_E_NO_EDIT_OPERATION_IN_PROGRESS = -2147199702,
        NETWORK_E_EDIT_OPERATION_IN_PROGRESS = -2147199701,
        NETWORK_E_LOOP_EDGE_CHAIN = -2147199700,
        NETWORK_E_CANNOT_READ_TABLE = -2147199699,
        NETWORK_E_CANNOT_WRITE_TABLE = -2147199698,
        NETWORK_E_CORRUPT_DATA = -2147199697,
        NETWORK_E_INVALID_WEIGHT_ELEMENT_TYPES = -2147199696,
        NETWORK_E_INVALID_BITGATE_SIZE = -2147199695,
        NETWORK_E_ELEMENT_TYPE_MISMATCH = -2147199694,
        NETWORK_E_INVALID_TABLE_NAME = -2147199693,
        NETWORK_E_INVALID_FIELD_NAME = -2147199692,
        NETWORK_E_OLD_NETWORK_VERSION = -2147199691,
        NETWORK_E_DUPLICATE_TURN = -2147199690,
        NETWORK_E_BAD_TURN_INTERIOR_EXTERIOR_CONFLICT = -2147199689,
        NETWORK_E_BAD_TURN_DUPLICATED_FIRST_LAST_EDGES = -2147199688,
        NETWORK_E_BAD_TURN_SELF_LOOP = -2147199687,
        NETWORK_E_BAD_TURN_UNCONNECTED_ANCHOR = -2147199686,
        NETWORK_E_BAD_TURN_UNCONNECTED_EDGES = -2147199685,
        NETWORK_E_ADD_WEIGHT_HAS_ELEMENTS = -2147199684,
        NETWORK_E_DELETE_WEIGHT_HAS_ASSOCIATIONS = -2147199683,
        NETWORK_E_DUPLICATE_PROPERTY = -2147199682,
        NETWORK_E_UNDEFINED_PROPERTY = -2147199681,
        NETWORK_E_MISSING_PROPERTY = -2147199680,
        NETWORK_E_CANNOT_OPEN_LOGICAL_NETWORK = -2147199679,
    }

    [Guid("D5D7E5C0-2FF7-11D3-9F54-00C04F68E627")]
    public enum esriNetworkFeatureAncillaryRole : int
    {
        /// <summary>
        /// None is 0, and Source and Sink are the distinct values 1 and 2; no member is defined for
        /// 3.
        /// </summary>
        esriNFARNone = 0,
        esriNFARSource = 1,
        esriNFARSink = 2,
    }

    [Guid("ADF2F467-0960-422B-8F74-44E8E22CEE9B")]
    public enum esriNetworkForwardStarBacktrack : int
    {
        /// <summary>
        /// NoBacktrack is 0, so an unset backtrack policy reads as NoBacktrack; the other three run
        /// 1 to 3.
        /// </summary>
        esriNFSBNoBacktrack = 0,
        esriNFSBAllowBacktrack = 1,
        esriNFSBAtDeadEndsOnly = 2,
        esriNFSBAtDeadEndsAndIntersections = 3,
    }

    [Guid("C0F5AE0C-CB79-42B4-A594-D4A44CFFD3A7")]
    public enum esriNetworkJunctionConnectivityPolicy : int
    {
        /// <summary>
        /// Honor is 0, so the zero default selects Honor.
        /// </summary>
        esriNJCPHonor = 0,
        esriNJCPOverride = 1,
    }

    [Guid("7074E2A4-F70E-4CCC-87A2-5B9E5FBAA08E")]
    public enum esriNetworkRepairType : int
    {
        /// <summary>
        /// Numbering starts at 1. Connectivity, PropsTable and IndexFragmentation have the same
        /// values as the first three esriNetworkVerificationType members, so an explicit cast
        /// between the two types maps each to the member of the same suffix.
        /// </summary>
        esriNRTConnectivity = 1,
        esriNRTPropsTable = 2,
        esriNRTIndexFragmentation = 3,
    }

    [Guid("88A9718A-893C-4026-BB3D-C3CA608D4FDE")]
    public enum esriNetworkRoadCategory : int
    {
        /// <summary>
        /// Local, Secondary and Primary are the bits 1, 2 and 4, Major is 6 = 2|4 and Any is 7 =
        /// 1|2|4, so (value &amp; esriNRCPrimary) != 0 holds for Primary, Major and Any. There is
        /// no Flags attribute, so ToString on an unnamed combination such as 3 prints "3".
        /// </summary>
        esriNRCNone = 0,
        esriNRCLocal = 1,
        esriNRCSecondary = 2,
        esriNRCPrimary = 4,
        esriNRCMajor = 6,
        esriNRCAny = 7,
    }

    [Guid("94843CB8-04B0-4447-AC81-B31F9BCD2A4D")]
    public enum esriNetworkSchemaState : int
    {
        /// <summary>
        /// Unchanged is 0, so an unset schema state reads as Unchanged.
        /// </summary>
        esriNSSUnchanged = 0,
        esriNSSEdit = 1,
        esriNSSNew = 2,
        esriNSSDeleted = 3,
    }

    [Guid("A55B2D84-A62D-4703-8B15-8E2F384B84A2")]
    public enum esriNetworkSourceSupportedProperty : int
    {
        /// <summary>
        /// The members after None are the single bits 1 to 16, so they can be combined; for
        /// example, Containment|Terminals is 9. Without a Flags attribute, ToString on 9 prints the
        /// number, and None (0) means no bit is set.
        /// </summary>
        esriNSSPSupportsNone = 0,
        esriNSSPSupportsContainment = 1,
        esriNSSPSupportsStructuralAttachments = 2,
        esriNSSPSupportsCategories = 4,
        esriNSSPSupportsTerminals = 8,
        esriNSSPSupportsNetworkAttributes = 16,
    }

    [Guid("E425BC50-F8B2-44F9-8E3C-AFF1096ACABF")]
    public enum esriNetworkSourceType : int
    {
        /// <summary>
        /// NetworkSource is 0, and the members run 0 to 8 with no gaps.
        /// </summary>
        esriNSTNetworkSource = 0,
        esriNSTSystemJunction = 1,
        esriNSTJunctionFeature = 2,
        esriNSTEdgeFeature = 3,
        esriNSTTurnFeature = 4,
        esriNSTJunction = 5,
        esriNSTEdge = 6,
        esriNSTAssociation = 7,
        esriNSTSystemJunctionObject = 8,
    }

    [Guid("83FF1440-9369-11D1-B263-0000F878229E")]
    public enum esriNetworkStatus : int
    {
        /// <summary>
        /// InvalidConnection is 0, so an unset status reads as an invalid connection rather than as
        /// UnknownStatus, which is 7.
        /// </summary>
        esriNSInvalidConnection = 0,
        esriNSNetworkAlreadyExist = 1,
        esriNSReadOnlyNetwork = 2,
        esriNSCannotOpenTables = 3,
        esriNSCannotCreateTables = 4,
        esriNSInvalidElementClasses = 5,
        esriNSInvalidWeights = 6,
        esriNSUnknownStatus = 7,
        esriNSValidNetwork = 8,
        esriNSInvalidName = 9,
    }

    [Guid("A5B6745D-199E-46B8-B4E2-2936103FF1CA")]
    public enum esriNetworkTimeUsage : int
    {
        /// <summary>
        /// Numbering starts at 1, so the zero default names neither BeforeTraversal nor
        /// AfterTraversal.
        /// </summary>
        esriNTUBeforeTraversal = 1,
        esriNTUAfterTraversal = 2,
    }

    [Guid("A81E2D09-7635-4A0A-97A7-12D254590D47")]
    public enum esriNetworkTrafficSupport : int
    {
        /// <summary>
        /// Historical (1) and Live (2) combine to HistoricalAndLive (3 = 1|2), so (value &amp;
        /// esriNTSLive) != 0 holds for both Live and HistoricalAndLive.
        /// </summary>
        esriNTSNone = 0,
        esriNTSHistorical = 1,
        esriNTSLive = 2,
        esriNTSHistoricalAndLive = 3,
    }

    [Guid("AB3CEFF5-B6D3-418F-ABA7-4D3E311C8C08")]
    public enum esriNetworkTravelModeUnitsDomainType : int
    {
        /// <summary>
        /// Other is 0, so the zero default selects Other, not Time or Distance.
        /// </summary>
        esriNetworkTravelModeUnitsDomainTypeOther = 0,
        esriNetworkTravelModeUnitsDomainTypeTime = 1,
        esriNetworkTravelModeUnitsDomainTypeDistance = 2,
    }

    [Guid("2650A325-B9CA-4F98-8CCA-FB76F44A6011")]
    public enum esriNetworkTurnAngleCategory : int
    {
        /// <summary>
        /// Straight is 0, so the zero default selects Straight.
        /// </summary>
        esriNTACStraight = 0,
        esriNTACReverse = 1,
        esriNTACRight = 2,
        esriNTACLeft = 3,
    }

    [Guid("184D3C07-2D08-4D1C-989B-D680FACDF6D5")]
    public enum esriNetworkTurnParticipationType : int
    {
        /// <summary>
        /// None is 0, so an unset participation reads as None.
        /// </summary>
        esriNTPTNone = 0,
        esriNTPTInterior = 1,
        esriNTPTExterior = 2,
    }

    [Guid("42AC3E08-8D8E-4935-ADC6-2F86CD621872")]
    public enum esriNetworkTurnType : int
    {
        /// <summary>
        /// Implicit is 0, so the zero default selects Implicit.
        /// </summary>
        esriNTTImplicit = 0,
        esriNTTExplicit = 1,
    }

    [Guid("027E7410-981B-11D1-B264-0000F878229E")]
    public enum esriNetworkType : int
    {
        /// <summary>
        /// StreetNetwork is 0, so the zero default selects StreetNetwork.
        /// </summary>
        esriNTStreetNetwork = 0,
        esriNTUtilityNetwork = 1,
    }

    [Guid("787170BD-B078-4033-8918-4FE2B7BCDDBC")]
    public enum esriNetworkValidationType : int
    {
        /// <summary>
        /// Numbering starts at 1. This enum shares the esriNVT prefix with
        /// esriNetworkVerificationType, and esriNVTNormal and esriNVTConnectivity are both 1, so
        /// the enum type name, not the prefix, tells them apart.
        /// </summary>
        esriNVTNormal = 1,
        esriNVTRebuild = 2,
        esriNVTForceRebuild = 3,
    }

    [Guid("7894E2A4-F70E-4CCC-87A2-5B9E5FBAA08E")]
    public enum esriNetworkVerificationType : int
    {
        esriNVTConnectivity = 1,
        esriNVTPropsTable = 2,
        esriNVTIndexFragmentation = 3,
        esriNVTDuplicateElements = 4,
        esriNVTAssociationEndpoints = 5,
        esriNVTNonLocatable = 6,
    }

    [Guid("7BE4716B-1E5E-4FF2-BDEE-2931C1BA0761")]
    public enum esriParcelClassType : int
    {
        /// <summary>
        /// None is 0, and the class types run 1 to 8 with no gaps.
        /// </summary>
        esriPCTNone = 0,
        esriPCTRecords = 1,
        esriPCTPoints = 2,
        esriPCTConnectionLines = 3,
        esriPCTParcels = 4,
        esriPCTParcelLines = 5,
        esriPCTAdjustmentPoints = 6,
        esriPCTAdjustmentLines = 7,
        esriPCTAdjustmentVectors = 8,
    }

    [Guid("1268BF18-F8CD-4CD6-9247-4129D077C2EC")]
    public enum esriParcelDatasetTable : int
    {
        /// <summary>
        /// This enum has no None member and no parcel members, so there is no fixed offset from
        /// esriParcelClassType: Points is 1 here and 2 there, and AdjustmentPoints is 3 here and 6
        /// there. A direct cast of esriPFTPoints therefore gives esriPCTRecords.
        /// </summary>
        esriPFTRecords = 0,
        esriPFTPoints = 1,
        esriPFTConnectionLines = 2,
        esriPFTAdjustmentPoints = 3,
        esriPFTAdjustmentLines = 4,
        esriPFTAdjustmentVectors = 5,
    }

    [Guid("01874C6B-2B4B-462D-BE2A-696D2F2110A2")]
    public enum esriParcelType : int
    {
        /// <summary>
        /// Parcels is 0, so the zero default selects Parcels.
        /// </summary>
        esriPTParcels = 0,
        esriPTParcelLines = 1,
    }

    [Guid("8752939F-1431-400C-B878-D14791569A78")]
    public enum esriPathDirection : int
    {
        /// <summary>
        /// NoDirection is 0, so an unset path direction reads as NoDirection.
        /// </summary>
        esriPDNoDirection = 0,
        esriPDUpstream = 1,
        esriPDDownstream = 2,
    }

    [Guid("0B43B5F8-C762-11D2-9F6F-00C04F8ECE27")]
    public enum esriPlaneReferenceType : int
    {
        /// <summary>
        /// Above is 0, so the zero default selects Above.
        /// </summary>
        esriPlaneReferenceAbove = 0,
        esriPlaneReferenceBelow = 1,
    }

    [Guid("D044E70B-F632-4497-AE75-48A4F74033D1")]
    public enum esriRasterCompressionType : int
    {
        /// <summary>
        /// Unknown is -1, which keeps it outside the range from 0 upward that the named
        /// compressions use. Value 3 is skipped, so (esriRasterCompressionType)3 is an unnamed
        /// value.
        /// </summary>
        esriRasterCompressionUnknown = -1,
        esriRasterCompressionUncompressed = 0,
        esriRasterCompressionLZ77 = 1,
        esriRasterCompressionJPEG = 2,
        esriRasterCompressionJPEG2000 = 4,
        esriRasterCompressionPackBits = 5,
        esriRasterCompressionLZW = 6,
        esriRasterCompressionRLE = 7,
        esriRasterCompressionCCITTG3 = 8,
        esriRasterCompressionCCITTG4 = 9,
        esriRasterCompressionCCITTRLE = 10,
        esriRasterCompressionJPEGYCbCr = 11,
        esriRasterCompressionLERC = 12,
        esriRasterCompressionDeflate = 13,
        esriRasterCompressionJPEGPNG = 14,
        esriRasterCompressionBZ2 = 15,
        esriRasterCompressionLZF = 16,
        esriRasterCompressionBLOSC = 17,
        esriRasterCompressionLZ4 = 18,
        esriRasterCompressionBITSHUFFLE = 19,
        esriRasterCompressionZSTD = 20,
        esriRasterCompressionBITGROOM = 21,
        esriRasterCompressionMAFISC = 22,
        esriRasterCompressionZFP = 23,
    }

    [Guid("9C9D38B1-8385-45F6-8973-CCC1AA59E956")]
    public enum esriRasterResamplingHint : int
    {
        /// <summary>
        /// Numbering starts at 1, so the zero default names no resampling hint.
        /// </summary>
        esriRasterResamplingClosest = 1,
        esriRasterResamplingUpsampling = 2,
        esriRasterResamplingDownsampling = 3,
        esriRasterResamplingFinest = 4,
    }

    [Guid("E30D4267-8F59-4828-9429-1B7217133193")]
    public enum esriRasterSdeCompressionTypeEnum : int
    {
        /// <summary>
        /// JPEG is 2 both here and in esriRasterCompressionType, but JPEG2000 is 3 here and 4
        /// there. A plain cast between the two enums therefore maps some members wrongly, and a
        /// mapping by name is needed.
        /// </summary>
        esriRasterSdeCompressionTypeUncompressed = 0,
        esriRasterSdeCompressionTypeRunLength = 1,
        esriRasterSdeCompressionTypeJPEG = 2,
        esriRasterSdeCompressionTypeJPEG2000 = 3,
    }

    /// <summary>
    /// This enum has no Guid attribute, so it gets no fixed GUID from this code. Binary is 0, so
    /// the zero default selects Binary.
    /// </summary>
    public enum esriRasterStorage : int
    {
        esriRasterStorageBinary = 0,
        esriRasterStorageLOB = 1,
        esriRasterStorageST = 2,
        esriRasterStorageSDO = 3,
    }

    [Guid("D43CAF50-3A3A-11D3-8D2D-00C04F5B87B2")]
    public enum esriRasterTableTypeEnum : int
    {
        /// <summary>
        /// Index is 0, so the zero default selects Index.
        /// </summary>
        esriRasterTableIndex = 0,
        esriRasterTableValue = 1,
        /// <summary>
        /// TypeLibVar with FHidden marks the next member as hidden in an exported type library, so
        /// tools that browse that library do not list it, while C# code still sees it. Its value 99
        /// sits far from 0 and 1.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        esriRasterTableInvalid = 99,
    }

    /// <summary>
    /// This enum has no Guid attribute, and its numbering starts at 1, so the zero default is
    /// neither Mosaic nor Erase.
    /// </summary>
    public enum esriRasterWriteMode : int
    {
        esriRasterWriteMosaic = 1,
        esriRasterWriteErase = 2,
    }

    [Guid("E50C2662-22A6-11D4-AB72-0008C73FD50C")]
    public enum esriRasterizationType : int
    {
        /// <summary>
        /// DegreeSlope is 0, so the zero default selects degree slope.
        /// </summary>
        esriDegreeSlopeAsRaster = 0,
        esriPercentageSlopeAsRaster = 1,
        esriDegreeAspectAsRaster = 2,
        esriElevationAsRaster = 3,
        esriHillShadeAsRaster = 4,
    }

    [Guid("22B00691-8895-11D2-8A0D-006097AFF44E")]
    public enum esriRelCardinality : int
    {
        /// <summary>
        /// Numbering starts at 1, so a zero value names no cardinality.
        /// </summary>
        esriRelCardinalityOneToOne = 1,
        esriRelCardinalityOneToMany = 2,
        esriRelCardinalityManyToMany = 3,
    }

    [Guid("3996DFBD-4EB7-4132-A2FD-5F6FF3EE2672")]
    public enum esriRelClassCodeType : int
    {
        /// <summary>
        /// Integer is 0, so the zero default selects integer class codes.
        /// </summary>
        esriRelClassCodeTypeInteger = 0,
        esriRelClassCodeTypeString = 1,
    }

    [Guid("4DC53635-77F3-4121-A703-9B625698D283")]
    public enum esriRelClassKey : int
    {
        /// <summary>
        /// Undefined is 0, so the zero default reads as an undefined key.
        /// </summary>
        esriRelClassKeyUndefined = 0,
        esriRelClassKeyClassID = 1,
        esriRelClassKeyClassCode = 2,
    }

    [Guid("FA088E99-CF24-4326-B788-311B8F39B50A")]
    public enum esriRelDirection : int
    {
        /// <summary>
        /// Forward is 0, so the zero default selects Forward, not Both.
        /// </summary>
        esriRelDirectionForward = 0,
        esriRelDirectionBackward = 1,
        esriRelDirectionBoth = 2,
    }

    [Guid("5A07669B-C099-4E15-8A59-818CC4434569")]
    public enum esriRelExtractDirection : int
    {
        /// <summary>
        /// Forward is 0 and None is 2, so an unset extract direction reads as Forward, not None.
        /// </summary>
        esriRelExtractDirectionForward = 0,
        esriRelExtractDirectionBackward = 1,
        esriRelExtractDirectionNone = 2,
    }

    [Guid("8AA74C90-89E9-4D72-B5A9-FA8045CA6597")]
    public enum esriRelKeyRole : int
    {
        /// <summary>
        /// (value &amp; 1) is 1 for exactly the two Destination members, and (value &amp; 2) is 2
        /// for exactly the two Foreign members; for example, 3 is DestinationForeign.
        /// </summary>
        esriRelKeyRoleOriginPrimary = 0,
        esriRelKeyRoleDestinationPrimary = 1,
        esriRelKeyRoleOriginForeign = 2,
        esriRelKeyRoleDestinationForeign = 3,
    }

    [Guid("8B2EADDB-A49C-438E-B454-ADA7186E49B4")]
    public enum esriRelKeyType : int
    {
        /// <summary>
        /// Single is 0, so the zero default selects Single.
        /// </summary>
        esriRelKeyTypeSingle = 0,
        esriRelKeyTypeDual = 1,
    }

    [Guid("22B00694-8895-11D2-8A0D-006097AFF44E")]
    public enum esriRelNotification : int
    {
        /// <summary>
        /// None is 1, not 0, so a zero value is not esriRelNotificationNone and names no member.
        /// </summary>
        esriRelNotificationNone = 1,
        esriRelNotificationForward = 2,
        esriRelNotificationBackward = 3,
        esriRelNotificationBoth = 4,
    }

    [Guid("22B00698-8895-11D2-8A0D-006097AFF44E")]
    public enum esriRelRole : int
    {
        /// <summary>
        /// Numbering starts at 1, so a zero value names no role, and Any is 1.
        /// </summary>
        esriRelRoleAny = 1,
        esriRelRoleOrigin = 2,
        esriRelRoleDestination = 3,
    }

    [Guid("783D980E-05AA-11D4-A05A-00C04F6BDD84")]
    public enum esriRelationshipSplitPolicy : int
    {
        /// <summary>
        /// Numbering starts at 1, so the zero default is not UseDefault and names no member.
        /// </summary>
        esriRSPUseDefault = 1,
        esriRSPPreserveOnLargest = 2,
        esriRSPPreserveOnSmallest = 3,
        esriRSPPreserveOnAll = 4,
        esriRSPDeleteRelationship = 5,
        esriRSPDeleteParts = 6,
        esriRSPDuplicateRelatedObjects = 7,
    }

    [Guid("8B58869E-18F1-4563-9347-2B1FC5384371")]
    public enum esriReplicaAccessType : int
    {
        /// <summary>
        /// AccessNone is 0, so the zero default means no access type.
        /// </summary>
        esriReplicaAccessNone = 0,
        esriReplicaChildReadOnly = 1,
        esriReplicaParentReadOnly = 2,
        esriReplicaBothReadWrite = 3,
        esriReplicaParentOrChildReadOnly = 4,
    }

    [Guid("D2CA0DF2-CD71-4BD6-A13C-753E44C85436")]
    public enum esriReplicaModelType : int
    {
        /// <summary>
        /// Numbering starts at 1, so a zero value names no model type.
        /// </summary>
        esriModelTypeSimple = 1,
        esriModelTypeFullGeodatabase = 2,
    }

    [Guid("66DE1254-AFE0-4935-A654-CEB766699D22")]
    public enum esriReplicaReconcilePolicyType : int
    {
        /// <summary>
        /// Numbering starts at 1, so the zero default names no reconcile policy.
        /// </summary>
        esriReplicaDetectConflicts = 1,
        esriReplicaResolveConflictsInFavorOfImportedChanges = 2,
        esriReplicaResolveConflictsInFavorOfDatabaseChanges = 3,
        esriReplicaResolveConflictsNone = 4,
    }

    [Guid("FCD28FE1-5CF4-469C-B557-43CF1DAD21AA")]
    public enum esriReplicaRole : int
    {
        /// <summary>
        /// Child is 0, so an unset role reads as Child.
        /// </summary>
        esriReplicaRoleChild = 0,
        esriReplicaRoleParent = 1,
    }

    [Guid("F7FEF178-F974-4E65-90D2-AAB926796A4D")]
    public enum esriReplicaState : int
    {
        /// <summary>
        /// The values 1, 2 and 4 are single bits, but there is no Flags attribute and no member for
        /// any combination, so ToString on a value such as 3 prints the number.
        /// </summary>
        esriReplicaStateSendingData = 1,
        esriReplicaStateWaitingForData = 2,
        esriReplicaStateSendingAcknowledgment = 4,
    }

    [Guid("9918795F-EC0F-4EE9-8257-782EA3149A18")]
    public enum esriReplicaTargetType : int
    {
        /// <summary>
        /// Undefined is 0, so the zero default selects Undefined.
        /// </summary>
        esriReplicaTargetTypeUndefined = 0,
        esriReplicaTargetTypeClient = 1,
        esriReplicaTargetTypeServer = 2,
    }
}
