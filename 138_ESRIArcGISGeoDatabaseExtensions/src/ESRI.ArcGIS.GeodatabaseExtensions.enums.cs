/*
 * Declares the enumerations used by the terrain and TIN types of
 * ESRI.ArcGIS.GeoDatabaseExtensions: error codes, LAS point properties and return filters,
 * pyramid, window-size and thinning settings, point selection and feature-class caching modes. The
 * types hold no state and have no methods. Each is marked with a fixed Guid from
 * System.Runtime.InteropServices so that it keeps the same identity across COM interop. Every
 * member has an explicit value, and those numbers, not only the names, are what must stay
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [Guid("421C3170-0D4B-4FA2-92A5-6982FA41F400")]
    public enum esriTerrainError
    {
        /// <summary>
        /// Starts the main run, where each member is one greater than the one before it. For
        /// example, E_TERRAIN_CANCELLED is fifth in the list, so its value is -2147205120 + 4 =
        /// -2147205116.
        /// </summary>
        E_TERRAIN_INVALID_DATA_SOURCE = -2147205120,
        E_TERRAIN_DATA_SOURCE_EXISTS = -2147205119,
        E_TERRAIN_INDEX_OUT_OF_RANGE = -2147205118,
        E_TERRAIN_NOT_INITIALIZED = -2147205117,
        E_TERRAIN_CANCELLED = -2147205116,
        E_TERRAIN_EDIT_SESSION_REQUIRED = -2147205115,
        E_TERRAIN_MUST_BE_ZLESS = -2147205114,
        E_TERRAIN_FILE_EXISTS = -2147205113,
        E_TERRAIN_FILE_NOT_EXISTS = -2147205112,
        E_TERRAIN_FILE_OPEN_ERROR = -2147205111,
        E_TERRAIN_FILE_READ_ERROR = -2147205110,
        E_TERRAIN_NOT_MATCH = -2147205109,
        E_TERRAIN_WRONG_FORMAT = -2147205108,
        E_TERRAIN_NO_RETURN = -2147205107,
        E_TERRAIN_BAD_SHAPE_SIZE = -2147205106,
        E_TERRAIN_NOT_MULTIPOINT = -2147205105,
        E_TERRAIN_UNKNOWN_FIELD = -2147205104,
        E_TERRAIN_FC_OUTSIDE = -2147205103,
        E_TERRAIN_ZTOLERANCE_EXISTS = -2147205102,
        E_TERRAIN_INVALID_TERRAIN = -2147205101,
        E_TERRAIN_INVALID_DEFINITION = -2147205100,
        E_TERRAIN_IN_EDIT_SESSION = -2147205099,
        E_TERRAIN_INVALID_BOUNDS = -2147205098,
        E_TERRAIN_BOUNDS_OVERLAP = -2147205097,
        E_TERRAIN_INCONSIST = -2147205096,
        E_TERRAIN_WRONG_GEOMETRY_TYPE = -2147205095,
        E_TERRAIN_MIXING_2D_AND_3D = -2147205094,
        E_TERRAIN_TOO_MANY_BASE = -2147205093,
        E_TERRAIN_MUST_NOT_BE_GROUPED = -2147205092,
        E_TERRAIN_WRONG_SF_TYPE = -2147205091,
        E_TERRAIN_INCONSIST_LOR = -2147205090,
        E_TERRAIN_CHANGE_CLASS_ID = -2147205089,
        E_TERRAIN_NOT_EMBEDDED = -2147205088,
        E_TERRAIN_NULL_FIELD_VALUE = -2147205087,
        E_TERRAIN_FIELD_NULLABLE = -2147205086,
        E_TERRAIN_TERRAIN_NOT_FOUND = -2147205085,
        E_TERRAIN_TERRAIN_NOT_SUPPORTED_IN_RELEASE = -2147205084,
        E_TERRAIN_TERRAIN_ALREADY_EXISTS = -2147205083,
        E_TERRAIN_INVALID_GEOMETRY_TYPE_FOR_TERRAIN = -2147205082,
        E_TERRAIN_CANNOT_ADD_REGISTERED_CLASS_TO_TERRAIN = -2147205081,
        E_TERRAIN_INVALID_TERRAIN_NAME = -2147205080,
        E_TERRAIN_WRONG_DATASET_TYPE = -2147205079,
        E_TERRAIN_WRONG_PYRAMID_TYPE = -2147205078,
        E_TERRAIN_CANNOT_CHANGE_SCHEMA = -2147205077,
        E_TERRAIN_NOT_MULTIPOINT_Z = -2147205076,
        E_TERRAIN_UNKNOWN_BLOB = -2147205075,
        E_TERRAIN_NEED_UPDATE = -2147205074,
        E_TERRAIN_OLD_VERSION = -2147205073,
        E_TERRAIN_CANNOT_PERFORM_SIMPLIFY_OVERVIEW = -2147205072,
        E_TERRAIN_NO_DATA = -2147205071,
        E_TERRAIN_EDIT_OPERATION_REQUIRED = -2147205070,
        E_TERRAIN_INVALID_EMBEDDED_FC_NAME = -2147205069,
        E_TERRAIN_TOO_MANY_CLIPPING_SOURCES = -2147205068,
        E_TERRAIN_INVALID_Z = -2147205067,
        E_TERRAIN_BAD_WINDOWSIZE = -2147205066,
        E_TERRAIN_NO_SPATIALREF_INFO = -2147205065,
        /// <summary>
        /// These five members, and the six after E_TERRAIN_WINSIZE_NOT_SUPPORTED, switch to a
        /// second range that begins at -2147219400 but still steps by one per position. The main
        /// run skips their slots rather than reusing them.
        /// </summary>
        E_TERRAIN_NOT_PROJECTED_SYSTEM = -2147219400,
        E_TERRAIN_WRONG_TOPOLOGY = -2147219399,
        E_TERRAIN_VALUE_OVERFLOW = -2147219398,
        E_TERRAIN_DATA_TYPE_MISMATCH = -2147219397,
        E_TERRAIN_DIRTY_TERRAIN = -2147219396,
        /// <summary>
        /// Back in the main range. Counting the five members above as used slots, the value is
        /// -2147205065 + 6 = -2147205059. The matching slot in the second range, -2147219395, is
        /// left without a name.
        /// </summary>
        E_TERRAIN_WINSIZE_NOT_SUPPORTED = -2147205059,
        E_TERRAIN_FIELD_TYPE_MISMATCH = -2147219394,
        E_TERRAIN_CANNOT_BE_ANCHORED = -2147219393,
        E_TERRAIN_ANCHOR_POINTS_NOT_SUPPORTED = -2147219392,
        E_TERRAIN_MUST_APPLY_TO_OVERVIEW = -2147219391,
        E_TERRAIN_VERSION_NOT_SUPPORTED = -2147219390,
        E_TERRAIN_FORMAT_NOT_SUPPORTED = -2147219389,
        /// <summary>
        /// The main range resumes after six entries from the second range, so the value is
        /// -2147205059 + 7 = -2147205052. It then climbs by one per member to -2147205047.
        /// </summary>
        E_TERRAIN_FILE_WRITE_ERROR = -2147205052,
        E_TERRAIN_INVALID_FILE = -2147205051,
        E_TERRAIN_WKT_NOT_SUPPORTED = -2147205050,
        E_TERRAIN_FILE_CREATE_ERROR = -2147205049,
        E_TERRAIN_FILE_DELETE_ERROR = -2147205048,
        E_TERRAIN_BAD_INPUT_FILE = -2147205047
    }

    /// <summary>
    /// Each member is a distinct power of two from 1 to 4096, so several properties can be OR-ed
    /// into one int without overlap; intensity plus classification gives 1 | 32 = 33. There is no
    /// Flags attribute, so ToString on such a combined value prints the number "33" rather than the
    /// member names.
    /// </summary>
    [Guid("AADB6034-BAA9-4116-8F31-C9C7BDF77D1B")]
    public enum esriTerrainLasDataPropertyType
    {
        esriTerrainLasIntensity = 1,
        esriTerrainLasReturnNumber = 2,
        esriTerrainLasNumberOfReturns = 4,
        esriTerrainLasScanDirectionFlag = 8,
        esriTerrainLasEdgeOfFlightLine = 16,
        esriTerrainLasClassification = 32,
        esriTerrainLasScanAngleRank = 64,
        esriTerrainLasFileMarker = 128,
        esriTerrainLasUserBitField = 256,
        esriTerrainLasGpsTime = 512,
        esriTerrainLasColorRed = 1024,
        esriTerrainLasColorGreen = 2048,
        esriTerrainLasColorBlue = 4096
    }

    /// <summary>
    /// Values 1 through 15 name single return numbers. The grouping filters sit apart from that
    /// range, and All is -1.
    /// </summary>
    [Guid("06BCF55F-4F2D-4C55-A078-886E910CEA5E")]
    public enum esriTerrainLasReturnType
    {
        esriTerrainLasReturn1 = 1,
        esriTerrainLasReturn2 = 2,
        esriTerrainLasReturn3 = 3,
        esriTerrainLasReturn4 = 4,
        esriTerrainLasReturn5 = 5,
        esriTerrainLasReturn6 = 6,
        esriTerrainLasReturn7 = 7,
        esriTerrainLasReturn8 = 8,
        esriTerrainLasReturn9 = 9,
        esriTerrainLasReturn10 = 10,
        esriTerrainLasReturn11 = 11,
        esriTerrainLasReturn12 = 12,
        esriTerrainLasReturn13 = 13,
        esriTerrainLasReturn14 = 14,
        esriTerrainLasReturn15 = 15,
        /// <summary>
        /// Starts at 256, above the highest numbered return, so these grouping filters can never be
        /// mistaken for a return number.
        /// </summary>
        esriTerrainLasReturnLast = 256,
        esriTerrainLasReturnSingle = 257,
        esriTerrainLasReturnFirstOfMany = 258,
        esriTerrainLasReturnLastOfMany = 259,
        /// <summary>
        /// The only negative member, distinct from every numbered return and every grouping filter.
        /// </summary>
        esriTerrainLasReturnAll = -1
    }

    [Guid("AD8E8A9C-50ED-438F-8F3F-029D5F59DEBE")]
    public enum esriTerrainPyramidType
    {
        /// <summary>
        /// This is the zero member, so a field of this type that has not been assigned reads as
        /// ZTolerance.
        /// </summary>
        esriTerrainPyramidZTolerance = 0,
        esriTerrainPyramidWindowSize = 1
    }

    [Guid("9204EF27-D6EA-41F2-8588-2BC710D98A9B")]
    public enum esriTerrainWindowSizeMethod
    {
        /// <summary>
        /// Zmin is 0, so a value of this type that has not been assigned reads as Zmin.
        /// </summary>
        esriTerrainWindowSizeZmin = 0,
        esriTerrainWindowSizeZmax = 1,
        esriTerrainWindowSizeZminZmax = 2,
        esriTerrainWindowSizeZaverage = 3
    }

    [Guid("F739A60B-08A0-4C38-A1BB-E224571DFE16")]
    public enum esriTerrainZThresholdStrategy
    {
        /// <summary>
        /// The members run from 0 to 2 in the order mild, moderate, strong, so a numeric comparison
        /// ranks them in that order.
        /// </summary>
        esriTerrainZThresholdMildThinning = 0,
        esriTerrainZThresholdModerateThinning = 1,
        esriTerrainZThresholdStrongThinning = 2
    }

    [Guid("2CB1F686-547A-4DDC-AB33-460A3A6DE384")]
    public enum esriTinPointSelectionMethod
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member, and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        esriTinPointSelectionRandom = 1,
        esriTinPointSelectionZmin = 2,
        esriTinPointSelectionZmax = 3,
        esriTinPointSelectionZaverage = 4
    }

    [Guid("A0988738-804A-4E73-ADDD-47E92C53EA1C")]
    public enum esriTxFeatureClassCachingMode
    {
        esriTFCMNone = 0,
        /// <summary>
        /// Only 0 and 3 are named. Converting 1 or 2 to this type gives a value that has no member
        /// name.
        /// </summary>
        esriTFCMCacheAll = 3
    }

}
