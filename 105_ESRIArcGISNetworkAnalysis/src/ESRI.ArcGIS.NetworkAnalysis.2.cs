/*
 * Declares four enums that map numeric codes used across the COM boundary to names: network-loader
 * progress stages, shortest-path objective choices, utility-network and network-loader error
 * codes, and weight-filter kinds. Each enum carries a fixed Guid so its interop identity stays
 * stable. Every member has an explicit value, so callers can cast the raw integers they receive or
 * pass straight to and from these types.
 */
namespace ESRI.ArcGIS.NetworkAnalysis
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid attribute pins this enum's COM type identity; changing it or any member value would
    /// break matching with the native side.
    /// </summary>
    [Guid("5B0EBC9C-DCD7-11D2-9F3E-00C04F68E627")]
    public enum esriNetworkLoaderProgress
    {
        /// <summary>
        /// Values run consecutively from 0 to 11, and 0 is also default(esriNetworkLoaderProgress),
        /// so an unset field reads as this first member.
        /// </summary>
        esriNLPOpenFeatureClasses = 0,
        esriNLPSnapSimpleFeatures = 1,
        esriNLPSnapComplexFeatures = 2,
        esriNLPCreateGeometricNetwork = 3,
        esriNLPExtractAttributes = 4,
        esriNLPComputeTopology = 5,
        esriNLPAddJunctions = 6,
        esriNLPAddEdges = 7,
        esriNLPSetDefaultFlowDirections = 8,
        esriNLPWriteTopology = 9,
        /// <summary>
        /// The two rebuilding stages sit after the write-topology stage numerically; code comparing
        /// stages by value relies on this order.
        /// </summary>
        esriNLPRebuildingBaseNetwork = 10,
        esriNLPRebuildingChildNetworks = 11,
    }

    /// <summary>
    /// Has only two members; an integer other than 0 or 1 cast to this type is not a named member,
    /// and Enum.IsDefined returns false for it.
    /// </summary>
    [Guid("869A05B8-6627-11D3-9F63-00C04F68E627")]
    public enum esriShortestPathObjFn
    {
        /// <summary>
        /// As value 0 this is the default for any uninitialized field or variable of this enum
        /// type.
        /// </summary>
        esriSPObjFnMinSum = 0,
        esriSPObjFnMinMax = 1,
    }

    /// <summary>
    /// Members are negative 32-bit values, which in the COM HRESULT convention mark failure codes;
    /// a COMException ErrorCode cast to this enum names a member only on an exact match.
    /// </summary>
    [Guid("75B4BFF8-903C-11D3-A638-0008C7D3BBFA")]
    public enum esriUtilityNetworkErrors
    {
        /// <summary>
        /// Values are not contiguous: the analysis codes form a block, jump by 41 at the
        /// element-type code, and the loader codes start in a separate block, so range checks
        /// cannot assume unbroken runs.
        /// </summary>
        NETWORKANALYSIS_E_INVALID_GEOMETRICINDEX = -2147220911,
        NETWORKANALYSIS_E_INVALID_INDEX = -2147220910,
        NETWORKANALYSIS_E_INVALID_FILTERTYPE = -2147220909,
        NETWORKANALYSIS_E_INVALID_FEATURELAYER = -2147220908,
        NETWORKANALYSIS_E_INVALID_DOCUMENT = -2147220907,
        NETWORKANALYSIS_E_INVALID_PERCENTAGE = -2147220906,
        NETWORKANALYSIS_E_INVALID_FEATURE = -2147220905,
        NETWORKANALYSIS_E_INVALID_ELEMENT_TYPE = -2147220864,
        NETWORKANALYSIS_E_MULTIPLE_NETWORK = -2147220863,
        NETWORKANALYSIS_E_INVALID_USER_CLASS_ID = -2147220862,
        NETWORKANALYSIS_E_NO_JUNCTION_WEIGHT_FILTER = -2147220861,
        NETWORKANALYSIS_E_NO_EDGE_WEIGHT_FILTER = -2147220860,
        NETWORKANALYSIS_E_INVALID_WEIGHT_FILTER_TYPE = -2147220859,
        NETWORKANALYSIS_E_INVALID_FLOW_METHOD = -2147220858,
        NETWORKANALYSIS_E_INVALID_FLOW_ELEMENTS = -2147220857,
        NETWORKANALYSIS_E_INVALID_PATH_OBJECTIVE = -2147220856,
        NETWORKANALYSIS_E_INVALID_USER_ID = -2147220855,
        NETWORKANALYSIS_E_INVALID_USER_SUB_ID = -2147220854,
        NETWORKANALYSIS_E_INVALID_NETWORK = -2147220853,
        NETWORKANALYSIS_E_MISMATCH_ELEMENT_TYPE = -2147220852,
        NETWORKANALYSIS_E_NO_PATH_ORIGINS = -2147220851,
        NETWORKANALYSIS_E_BOTH_PATH_ORIGINS = -2147220850,
        /// <summary>
        /// Loader codes fall into sub-blocks with gaps between them, such as from -2147220729 to
        /// -2147220719.
        /// </summary>
        NETWORKLOADER_E_INVALID_FEATURE_DATASET_NAME = -2147220735,
        NETWORKLOADER_E_INVALID_FEATURE_CLASS_NAME = -2147220734,
        NETWORKLOADER_E_INVALID_NETWORK_NAME = -2147220733,
        NETWORKLOADER_E_INVALID_FIELD_NAME = -2147220732,
        NETWORKLOADER_E_INVALID_WEIGHT_NAME = -2147220731,
        NETWORKLOADER_E_INVALID_Z_USE_CONDITION = -2147220730,
        NETWORKLOADER_E_INVALID_WEIGHT_TYPE = -2147220729,
        NETWORKLOADER_E_UNSUPPORTED_NETWORK_TYPE = -2147220719,
        NETWORKLOADER_E_INVALID_FEATURE_TYPE = -2147220718,
        NETWORKLOADER_E_INVALID_SHAPE_TYPE = -2147220717,
        NETWORKLOADER_E_INVALID_ENABLED_FIELD_TYPE = -2147220716,
        NETWORKLOADER_E_INVALID_ENABLED_FIELD_DOMAIN = -2147220715,
        NETWORKLOADER_E_INVALID_ANCILLARY_ROLE = -2147220714,
        NETWORKLOADER_E_INVALID_ANCILLARY_ROLE_FIELD_TYPE = -2147220713,
        NETWORKLOADER_E_INVALID_ANCILLARY_ROLE_FIELD_DOMAIN = -2147220712,
        NETWORKLOADER_E_INVALID_SNAP_TOLERANCE = -2147220703,
        NETWORKLOADER_E_INVALID_BITGATE_SIZE = -2147220702,
        NETWORKLOADER_E_CANNOT_OPEN_FEATURE_DATASET = -2147220479,
        NETWORKLOADER_E_CANNOT_OPEN_FEATURE_CLASS = -2147220478,
        NETWORKLOADER_E_CANNOT_READ_FEATURE_CLASS = -2147220477,
        NETWORKLOADER_E_CANNOT_UPDATE_FEATURE_CLASS = -2147220476,
        NETWORKLOADER_E_CANNOT_ACQUIRE_LOGICAL_NETWORK = -2147220475,
        NETWORKLOADER_E_CANNOT_CREATE_GEOMETRIC_NETWORK = -2147220463,
        NETWORKLOADER_E_CANNOT_ADD_FEATURE_CLASS = -2147220462,
        NETWORKLOADER_E_CANNOT_CREATE_ENABLED_FIELD = -2147220461,
        NETWORKLOADER_E_CANNOT_UPDATE_ENABLED_FIELD = -2147220460,
        NETWORKLOADER_E_CANNOT_CREATE_ANCILLARY_ROLE_FIELD = -2147220459,
        NETWORKLOADER_E_CANNOT_UPDATE_ANCILLARY_ROLE_FIELD = -2147220458,
        NETWORKLOADER_E_CANNOT_OPEN_ORPHAN_JUNCTION_CLASS = -2147220457,
        NETWORKLOADER_E_CANNOT_ADD_ORPHAN_JUNCTION_ROW = -2147220456,
        NETWORKLOADER_E_CANNOT_CREATE_ERROR_TABLE = -2147220447,
        NETWORKLOADER_E_CANNOT_UPDATE_ERROR_TABLE = -2147220446,
        NETWORKLOADER_E_CANNOT_ADD_JUNCTION_ELEMENT = -2147220431,
        NETWORKLOADER_E_CANNOT_ADD_EDGE_ELEMENT = -2147220430,
        NETWORKLOADER_E_CANNOT_CREATE_INDEX = -2147220429,
        NETWORKLOADER_E_CANNOT_DROP_INDEX = -2147220428,
        NETWORKLOADER_E_CANNOT_OPEN_LOG_FILE = -2147220427,
        NETWORKLOADER_E_CANNOT_ACCESS_TEMP_FILE = -2147220416,
        /// <summary>
        /// This is the largest, least negative value in the enum and stands apart from the other
        /// loader blocks.
        /// </summary>
        NETWORKLOADER_E_UNKNOWN_ERROR = -2147220225,
    }

    /// <summary>
    /// Member values must match those used across the interop boundary, as with the other enums
    /// here.
    /// </summary>
    [Guid("ED2CCD36-1E17-11D3-9F4C-00C04F68E627")]
    public enum esriWeightFilterType
    {
        /// <summary>
        /// Value 0 makes this the default, so a newly created filter setting of this type reads as
        /// none until assigned.
        /// </summary>
        esriWFNone = 0,
        esriWFRange = 1,
    }
}
