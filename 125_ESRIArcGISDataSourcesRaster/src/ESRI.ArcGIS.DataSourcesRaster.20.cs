/*
 * Declares the enumerations that this raster library exchanges over COM. They include two sets of
 * error codes and the option sets for mosaic methods, NoData matching, pansharpening, radar
 * processing, band arithmetic, catalog items, cell-size projection, clipping, color interpretation
 * and dimension definitions. Each type carries a Guid attribute, which gives it a fixed identity
 * for COM interop. None of the types holds state or needs calls in any order. Only the numeric
 * values matter, so changing a value changes the number that code passing or comparing that member
 * sends or expects.
 */
namespace ESRI.ArcGIS.DataSourcesRaster {

/// <summary>
/// <para>Specifies an error constant that relates to mosaic datasets and rasters in general</para>
/// </summary>
[System.Runtime.InteropServices.Guid("0dba02b2-2d64-4bd3-b795-0fcaabb61426")]
public enum esriMosaicDatasetErrors
{
    /// <summary>
    /// Every code in this enum is a negative Int32. Casting a returned integer to this enum gives a
    /// named member only when the value equals one listed here; any other number stays valid but
    /// unnamed. From E_MOSAIC_ABORT down to E_MOSAIC_INVALID_ORIENTATION_MATRIX the values rise by
    /// exactly one per member, starting at -2147188434.
    /// </summary>
    E_MOSAIC_ABORT = -2147188434,
    /// <summary>
    /// The run of consecutive codes holds 174 members. The last one is therefore -2147188434 + 173
    /// = -2147188261, and the next free value that keeps the run unbroken is -2147188260.
    /// </summary>
    E_MOSAIC_CANNOT_ADD_DATASET = -2147188433,
    E_MOSAIC_CANNOT_COMPUTE_LOW_HIGH_CELL = -2147188432,
    E_MOSAIC_CANNOT_FILTERGEOMETRY = -2147188431,
    E_MOSAIC_CANNOT_GET_CATALOG_FIELDS = -2147188430,
    E_MOSAIC_CANNOT_GET_CATALOG_SRS = -2147188429,
    E_MOSAIC_CANNOT_GET_RASTER_DEF = -2147188428,
    E_MOSAIC_CANNOT_GET_RASTER_SRS = -2147188427,
    E_MOSAIC_CANNOT_GET_UNION = -2147188426,
    E_MOSAIC_CANNOT_UPDATE_RASTER_VALUE = -2147188425,
    E_MOSAIC_CANNOT_WEED = -2147188424,
    E_MOSAIC_COMPUTE_FOOTPRINT_FAILED = -2147188423,
    E_MOSAIC_CREATE_AUX_FIELDS = -2147188422,
    E_MOSAIC_CREATE_INSERT_CURSOR = -2147188421,
    E_MOSAIC_CREATE_ROW_BUFFER = -2147188420,
    E_MOSAIC_INSERT_ROW = -2147188419,
    E_MOSAIC_INVALID_RPDEF = -2147188418,
    E_MOSAIC_MISSING_DATASET_FOOTPRINT = -2147188417,
    E_MOSAIC_MISSING_ITEM_DATA_SOURCE = -2147188416,
    E_MOSAIC_MISSING_LINK_TO_VALID_RASTER_CATALOG = -2147188415,
    E_MOSAIC_MISSING_MOSAIC_FUNCTION = -2147188414,
    E_MOSAIC_NOTHING_SELECTED = -2147188413,
    E_MOSAIC_PREPARE_CANNOT_UPDATE_REFERENCED_DATASET = -2147188412,
    E_MOSAIC_ADD_CANNOT_BUILD_ITEM = -2147188411,
    E_MOSAIC_SYNC_CANNOT_BUILD_ITEM = -2147188410,
    E_MOSAIC_SYNC_CANNOT_UPDATE_ROW = -2147188409,
    E_MOSAIC_UNION_EMPTY = -2147188408,
    E_MOSAIC_NO_SHAPE_FIELD = -2147188407,
    E_MOSAIC_BAD_DATASET_ENVELOPE = -2147188406,
    E_MOSAIC_NO_ITEMS_SELECTED = -2147188405,
    E_MOSAIC_UNKNOWN_SRS = -2147188404,
    E_MOSAIC_NO_BOUNDARY_FEATURE_CLASS = -2147188403,
    E_MOSAIC_CANNOT_GENERATE_OVERVIEW_IMAGE = -2147188402,
    E_MOSAIC_MISSING_RASTERFIELD_FROM_TABLE = -2147188401,
    E_MOSAIC_DEFINE_NODATA_FAILED = -2147188400,
    E_MOSAIC_SYNC_CANNOT_UPDATE_CATALOG = -2147188399,
    E_MOSAIC_INVALID_OVERVIEW_WORKSPACE = -2147188398,
    E_MOSAIC_INVALID_CSV_FILE = -2147188397,
    E_MOSAIC_CANNOT_CREATE = -2147188396,
    E_MOSAIC_INVALID_FILE = -2147188395,
    E_MOSAIC_UPDATE_ROW = -2147188394,
    E_MOSAIC_CANNOT_BUILD_ISDEF_ITEM = -2147188393,
    E_MOSAIC_CANNOT_CONVERT_RASTER_PROCESS = -2147188392,
    E_MOSAIC_UNPROCESSED_OVERVIEWS_FOUND = -2147188391,
    E_MOSAIC_TOO_MANY_ITEMS_SELECTED = -2147188390,
    E_MOSAIC_CANNOT_UPDATE_ITEM_SEAMLINE = -2147188389,
    E_MOSAIC_IN_LOAD_ONLY = -2147188388,
    E_MOSAIC_NO_FRAMES = -2147188387,
    E_MOSAIC_NO_IMAGEFOLDER = -2147188386,
    E_MOSAIC_NO_FOCALLENGTH = -2147188385,
    /// <summary>
    /// E_MOSAIC_NO_COLUMNS sits 50 steps into the run: -2147188434 + 50 = -2147188384. Offsets like
    /// this let a raw code be placed within the run without scanning every member.
    /// </summary>
    E_MOSAIC_NO_COLUMNS = -2147188384,
    E_MOSAIC_NO_ROWS = -2147188383,
    E_MOSAIC_NO_PIXELSIZE = -2147188382,
    E_MOSAIC_NO_AVERAGEZ = -2147188381,
    E_MOSAIC_CAMFILE_NOTEXISTS = -2147188380,
    E_MOSAIC_NO_CAMINFO = -2147188379,
    E_MOSAIC_NO_CAMFILE = -2147188378,
    E_MOSAIC_NO_PHFILE = -2147188377,
    E_MOSAIC_PHFILE_NOTEXISTS = -2147188376,
    E_MOSAIC_CANNOT_EDIT_REFERENCED_DATASET = -2147188375,
    E_MOSAIC_RPDEF_INVALID_RASTER_ID = -2147188374,
    E_MOSAIC_CANNOT_RECOMMEND_CRAWLER = -2147188373,
    E_MOSAIC_FAILED_TO_OPEN_DATASET = -2147188372,
    E_MOSAIC_CANNOT_PREPARE_SCHEMA = -2147188371,
    E_MOSAIC_VALIDATION_FAILED = -2147188370,
    E_MOSAIC_VALIDATION_LIDAR_CELLSIZE = -2147188369,
    E_MOSAIC_RASTER_TYPE_NON_PERSISTENT = -2147188368,
    E_MOSAIC_CANT_DISABLE_SINDEX = -2147188367,
    E_MOSAIC_DATASET_MISSING_BAND_KEY_PROPERTIES = -2147188366,
    E_MOSAIC_UNRECOGNIZED_SENSOR_NAME = -2147188365,
    E_MOSAIC_VALIDATION_TERRAIN_CELLSIZE = -2147188364,
    E_MOSAIC_INVALID_FOOTPRINT_GEOMETRY = -2147188363,
    E_MOSAIC_CANNOT_OPEN_OVERVIEW_STORAGE = -2147188362,
    E_MOSAIC_TABLE_CRAWLER_MISSING_TABLE = -2147188361,
    E_MOSAIC_SYNC_FAILED_FOR_CURRENT_RASTER_TYPE = -2147188360,
    E_MOSAIC_VALIDATION_LASDATASET_CELLSIZE = -2147188359,
    E_MOSAIC_BOUNDARY_OUTSIDE_HORIZON = -2147188358,
    E_MOSAIC_FOOTPRINT_OUTSIDE_HORIZON = -2147188357,
    E_MOSAIC_INCOMPATIBLE_VERSION = -2147188356,
    E_MOSAIC_NOT_OWNER = -2147188355,
    E_MOSAIC_MISSING_DATASET_SR = -2147188354,
    E_MOSAIC_MISSING_FOOTPRINT_SR = -2147188353,
    E_MOSAIC_CAN_BUILD_MISSING_IN_SENSOR_TYPE = -2147188352,
    E_MOSAIC_NO_ITEMS_TO_SPLIT = -2147188351,
    E_MOSAIC_CANNOT_PROJECT_TO_MD_SR = -2147188350,
    E_MOSAIC_CANNOT_GROUP_ITEMS_FOR_MERGING = -2147188349,
    E_MOSAIC_CANNOT_REFRESH_CACHE = -2147188348,
    E_MOSAIC_CANNOT_UPDATE_ITEM_COLOR_CORRECTION = -2147188347,
    E_MOSAIC_CANNOT_SYNC_MERGED_ITEM = -2147188346,
    E_MOSAIC_CANNOT_PROCESS_BUILT_ITEMS = -2147188345,
    E_MOSAIC_CANNOT_PROCESS_UPDATED_ITEMS = -2147188344,
    E_MOSAIC_INVALID_RASTER_COMMAND_RESULT = -2147188343,
    E_MOSAIC_ERRORS_BUILDING_BOUNDARY = -2147188342,
    E_MOSAIC_UNBUILDABLE_ITEMS = -2147188341,
    E_MOSAIC_NO_ITEM_ADDED = -2147188340,
    E_MOSAIC_LEVELS_CATEGORY_NOT_COMPUTED = -2147188339,
    E_MOSAIC_LEVELS_TABLE_SCHEMA_NOT_UPGRADED = -2147188338,
    E_MOSAIC_SYNC_CANNOT_SIMPLIFY_ITEM = -2147188337,
    E_MOSAIC_SYNC_CANNOT_BUILD_THUMBNAIL = -2147188336,
    E_MOSAIC_CANNOT_PROCESS_OVERVIEW_ITEM = -2147188335,
    /// <summary>
    /// This member is at offset 100 in the run: -2147188434 + 100 = -2147188334. A raw code between
    /// -2147188434 and -2147188261 can be located the same way, by subtracting the first value.
    /// </summary>
    E_MOSAIC_CANNOT_PROCESS_ANALYSIS_RESULTS = -2147188334,
    E_MOSAIC_CANNOT_CREATE_FOLDER = -2147188333,
    E_MOSAIC_INVALID_OVERVIEW_CELL_SIZE = -2147188332,
    E_MOSAIC_DISJOINT_OVERVIEW_TILE = -2147188331,
    E_MOSAIC_CANNOT_PROCESS_SEAMLINE_ITEM = -2147188330,
    E_MOSAIC_SYNC_CANNOT_VALIDATE_FOOTPRINT = -2147188329,
    E_MOSAIC_INVALID_OVERVIEW_ITEM_FIELD_VALUES = -2147188328,
    E_MOSAIC_CANNOT_PROCESS_ITEM = -2147188327,
    E_MOSAIC_RASTER_TYPE_UNSUPPORTED_PIXEL_TYPE = -2147188326,
    E_MOSAIC_RASTER_TYPE_HIGH_RADIOMETRIC_RANGE = -2147188325,
    E_MOSAIC_CANNOT_INIT_PARALLEL_PROCESSING = -2147188324,
    E_MOSAIC_INVALID_WHERE_CLAUSE = -2147188323,
    E_MOSAIC_CANNOT_PROCESS_EMPTY_SEAMLINE = -2147188322,
    E_MOSAIC_SYNC_CANNOT_UPDATE_STEREO_TABLE = -2147188321,
    E_MOSAIC_OVERVIEW_SLIVER = -2147188320,
    E_MOSAIC_LEVELS_MISSING = -2147188319,
    E_MOSAIC_NON_CACHED_MAPSERVICE = -2147188318,
    E_MOSAIC_INVALID_SEARCH_CRAWLER = -2147188317,
    E_MOSAIC_BUILDER_INIT_CRAWLER = -2147188316,
    E_MOSAIC_COMPUTE_PIXEL_ALIGNMENT_CELL_SIZES_MISALIGN = -2147188315,
    E_MOSAIC_COMPUTE_PIXEL_ALIGNMENT_NO_ITEM = -2147188314,
    E_MOSAIC_MISSING_CAMERA_TABLE = -2147188313,
    E_MOSAIC_INVALID_FRAME_ROW = -2147188312,
    E_MOSAIC_INVALID_CAMERA_ROW = -2147188311,
    E_MOSAIC_INVALID_RASTER = -2147188310,
    E_MOSAIC_INVALID_SRS = -2147188309,
    E_MOSAIC_INVALID_CAMERA_ID = -2147188308,
    E_MOSAIC_MISSING_CAMERA_ID_IN_URI = -2147188307,
    E_MOSAIC_INVALID_PARAMETER = -2147188306,
    E_MOSAIC_DISTANCE_DISTORTION_SIZE_MISMATCH = -2147188305,
    E_MOSAIC_INVALID_COEFFICIENTS_LIST = -2147188304,
    E_MOSAIC_INVALID_CONTROL_POINTS = -2147188303,
    E_MOSAIC_INVALID_XFORM_TYPE = -2147188302,
    E_MOSAIC_INVALID_IO_AFFINE = -2147188301,
    E_MOSAIC_INVALID_RASTER_INFO = -2147188300,
    E_MOSAIC_XFORM_INSUFFICIENT_INFO = -2147188299,
    E_MOSAIC_EMPTY_FEATURECLASS = -2147188298,
    E_MOSAIC_CANNOT_UPDATE_AUXILIARY_FIELDS = -2147188297,
    E_MOSAIC_BUILDER_INPUT_SAME_OUTPUT = -2147188296,
    E_MOSAIC_CANNOT_CALCULATE_LEVEL_GEOMETRY = -2147188295,
    E_MOSAIC_MISSING_OBJECTID_FIELD = -2147188294,
    E_MOSAIC_INVALID_COLLINEARITY_MATRIX = -2147188293,
    E_MOSAIC_CANNOT_COMPUTE_AVERAGE_Z = -2147188292,
    E_MOSAIC_CANNOT_LOAD_TEMPLATE = -2147188291,
    E_MOSAIC_CANNOT_FIND_TEMPLATE = -2147188290,
    E_MOSAIC_CANNOT_SORT_TABLE = -2147188289,
    E_MOSAIC_TAG_FIELD_NOT_AVAILABLE = -2147188288,
    E_MOSAIC_GROUP_FIELD_NOT_AVAILABLE = -2147188287,
    E_MOSAIC_AGGREGATE_URI = -2147188286,
    E_MOSAIC_MISSING_CAMERA_ID = -2147188285,
    E_MOSAIC_FILE_NOT_FOUND = -2147188284,
    E_MOSAIC_NOT_NCDRD = -2147188283,
    E_MOSAIC_VALIDATION_FRAME_CAMERA_Z = -2147188282,
    E_MOSAIC_READMETADATAFILE_FAILED = -2147188281,
    E_MOSAIC_PRT_INVALID_TEMPLATE = -2147188280,
    E_MOSAIC_PRT_RASTER_MISSING = -2147188279,
    E_MOSAIC_PRT_RTINFO_RET_TYPE = -2147188278,
    E_MOSAIC_PRT_RTINFO_ITEM_TYPE = -2147188277,
    E_MOSAIC_PRT_BUILD_RET_TYPE = -2147188276,
    E_MOSAIC_PRT_CANBUILD_RET_TYPE = -2147188275,
    E_MOSAIC_PRT_NEXT_RET_TYPE = -2147188274,
    E_MOSAIC_INVALID_ITEMTEMPLATE = -2147188273,
    E_MOSAIC_NO_GPSLOCATION = -2147188272,
    E_MOSAIC_NAME_ALREADY_EXISTS = -2147188271,
    E_MOSAIC_PRT_MISSING_DATASET_PATH = -2147188270,
    E_MOSAIC_PRT_LOADING_BUILDER_CLASS = -2147188269,
    E_MOSAIC_PRT_LOADING_CRAWLER_CLASS = -2147188268,
    E_MOSAIC_PRT_MISSING_BUILD_FUNCTION = -2147188267,
    E_MOSAIC_PRT_MISSING_CANBUILD_FUNCTION = -2147188266,
    E_MOSAIC_PRT_MISSING_NEXT_FUNCTION = -2147188265,
    E_MOSAIC_MISSING_GROUP_FIELD = -2147188264,
    E_MOSAIC_PRT_INVALID_XFORM = -2147188263,
    E_MOSAIC_INVALID_PERSPECTIVE_CENTER = -2147188262,
    E_MOSAIC_INVALID_ORIENTATION_MATRIX = -2147188261,
    /// <summary>
    /// E_MOSAIC_UNKNOWN does not continue the consecutive run above. A range check from -2147188434
    /// to -2147188261 therefore leaves it out and must test it on its own.
    /// </summary>
    E_MOSAIC_UNKNOWN = -2147155067,
}

/// <summary>
/// <para>Specifies a geodatabase table that describes a mosaic dataset.</para>
/// </summary>
[System.Runtime.InteropServices.Guid("392f4760-0314-4b4e-9733-97fbb97b6b35")]
public enum esriMosaicDatasetSideTable
{
    /// <summary>Indicates the Boundary table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableBoundary = 2,
    /// <summary>Indicates the Cache table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableCache = 4096,
    /// <summary>Indicates the Catalog table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableCatalog = 1,
    /// <summary>Indicates the Definition table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableDefinition = 8192,
    /// <summary>Indicates the Log table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableLog = 16,
    /// <summary>Indicates the Status table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableStatus = 1024,
    /// <summary>Indicates the View table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableView = 2048,
    /// <summary>Indicates the Analysis table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableAnalysis = 512,
    /// <summary>Indicates the Dodging result table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableDodging = 128,
    /// <summary>Indicates the Levels table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableLevels = 8,
    /// <summary>Indicates the Overview table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableOverview = 32,
    /// <summary>Indicates the Seamline table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableSeamline = 64,
    /// <summary>Indicates the StereoPair table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableStereo = 256,
    /// <summary>Indicates the RasterType table in a mosaic dataset.</summary>
    esriMosaicDatasetSideTableRasterType = 4,
}

/// <summary>Specifies constants that indicate mosaic methods for a mosaic dataset as a whole.</summary>
[System.Runtime.InteropServices.Guid("3BDC6A9A-5574-43EF-9BCC-263C0200286F")]
public enum esriMosaicMethod
{
    /// <summary>No mosaic method.</summary>
    esriMosaicNone = 0,
    /// <summary>
    /// The values of this enum run without gaps from 0 to 7. A cast integer outside 0 to 7 gets no
    /// name, and esriMosaicNone (0) is what a zero-initialized field of this type holds.
    /// </summary>
    esriMosaicCenter = 1,
    esriMosaicNadir = 2,
    esriMosaicViewpoint = 3,
    /// <summary>The rasters will be sorted by one of their attributes.</summary>
    esriMosaicAttribute = 4,
    esriMosaicLockRaster = 5,
    esriMosaicNorthwest = 6,
    /// <summary>The mosaic dataset uses seamlines for mosaicking.</summary>
    esriMosaicSeamline = 7,
}

/// <summary>Specifies how NoData values are matched across bands.</summary>
[System.Runtime.InteropServices.Guid("A4665BE8-77D0-40C5-A807-73134A60C9EB")]
public enum esriNoDataInterpretation
{
    /// <summary>
    /// Because esriNoDataMatchAny is 0, it is the default value of a field or array element of this
    /// type that has not been set.
    /// </summary>
    esriNoDataMatchAny = 0,
    esriNoDataMatchAll = 1,
}

/// <summary>
/// <para>Specifies a pansharpening algorithm.</para>
/// </summary>
[System.Runtime.InteropServices.Guid("a2aa0851-aac4-471d-a92f-8284f79e2369")]
public enum esriPansharpeningType
{
    /// <summary>
    /// The numbering starts at 0 with esriPansharpeningIHS and has no "none" member. A
    /// zero-initialized value of this type therefore selects IHS. The values run without gaps up to
    /// 4 for Gram-Schmidt.
    /// </summary>
    esriPansharpeningIHS = 0,
    esriPansharpeningBrovey = 1,
    esriPansharpeningESRI = 2,
    esriPansharpeningMean = 3,
    esriPansharpeningGramSchmidt = 4,
}

/// <summary>
/// Unlike the enums around it, this one has no summary, only the Guid attribute. The "no
/// calibration" choice is esriRadarCalibrationNone, which is 3. A zero-initialized value thus means
/// Beta, not None.
/// </summary>
[System.Runtime.InteropServices.Guid("a7868ca0-d6a0-4ec3-9b8f-df37f4a9730d")]
public enum esriRadarCalibration
{
    esriRadarCalibrationBeta = 0,
    esriRadarCalibrationSigma = 1,
    esriRadarCalibrationGamma = 2,
    /// <summary>
    /// None is the highest value, 3, so the values 0 to 3 cover every named member with no gaps.
    /// </summary>
    esriRadarCalibrationNone = 3,
}

/// <summary>
/// esriRadarPolarizationAll is 0, so a default value of this type selects every polarization rather
/// than none.
/// </summary>
[System.Runtime.InteropServices.Guid("71c23537-d9e9-4ab8-afd2-c40a82f770df")]
public enum esriRadarPolarization
{
    esriRadarPolarizationAll = 0,
    esriRadarPolarizationHH = 1,
    esriRadarPolarizationVV = 2,
    esriRadarPolarizationHV = 3,
    esriRadarPolarizationVH = 4,
    /// <summary>
    /// The combined choices (5 to 7) are members in their own right, not bitwise unions of the
    /// single ones. For example, HH (1) OR VV (2) gives 3, which is HV, not a combination. These
    /// values must be compared for equality, not masked.
    /// </summary>
    esriRadarPolarizationHH_HV = 5,
    esriRadarPolarizationVV_VH = 6,
    esriRadarPolarizationHH_VV_HV_VH = 7,
}

/// <summary>
/// Holds five consecutive negative codes, from -2147205119 for the missing spatial reference up to
/// -2147205115. They lie apart from the mosaic error range above, so one range check cannot cover
/// both enums.
/// </summary>
[System.Runtime.InteropServices.Guid("6d313011-8d03-4d3f-88d1-565a16d6929c")]
public enum esriRaster3DToRasterFunctionErrors
{
    E_3D_TO_RASTER_FUNCTIONS__MISSING_SPATIAL_REFERENCE = -2147205119,
    E_3D_TO_RASTER_FUNCTIONS__MISSING_3DANALYST_LICENSE = -2147205118,
    E_3D_TO_RASTER_FUNCTIONS__DIFFERENT_SPATIAL_REFERENCES = -2147205117,
    E_3D_TO_RASTER_FUNCTIONS__CELL_SIZE_TOO_SMALL_FOR_CACHING = -2147205116,
    E_3D_TO_RASTER_FUNCTIONS__SPATIAL_REFERENCE_IN_WKT_FORMAT_DETECTED = -2147205115,
}

/// <summary>
/// The numbering starts at 1, so 0 has no name. A zero-initialized field prints as "0" through
/// ToString, and Enum.IsDefined returns false for it.
/// </summary>
[System.Runtime.InteropServices.Guid("52df882c-f22d-45a5-99aa-405724d37507")]
public enum esriRasterArithmeticOperation
{
    esriRasterPlus = 1,
    esriRasterMinus = 2,
    esriRasterMultiply = 3,
    esriRasterDivide = 4,
    esriRasterPower = 5,
    /// <summary>
    /// The values run from esriRasterPlus (1) to esriRasterMode (6) without gaps, so a valid cast
    /// integer lies in 1 to 6.
    /// </summary>
    esriRasterMode = 6,
}

/// <summary>
/// esriBandArithmeticUserDefined takes 0, and the named formulas fill 1 to 29 without gaps, 30
/// members in all. A zero-initialized value therefore selects the user-defined method, not any
/// fixed formula.
/// </summary>
[System.Runtime.InteropServices.Guid("70cf9e64-187b-470a-abab-003be6ba5167")]
public enum esriRasterBandArithmeticMethod
{
    esriBandArithmeticUserDefined = 0,
    esriBandArithmeticNDVI = 1,
    esriBandArithmeticSAVI = 2,
    esriBandArithmeticTSAVI = 3,
    esriBandArithmeticMSAVI = 4,
    esriBandArithmeticGEMI = 5,
    esriBandArithmeticPVI = 6,
    esriBandArithmeticGVITM = 7,
    esriBandArithmeticSultan = 8,
    esriBandArithmeticVARI = 9,
    esriBandArithmeticGNDVI = 10,
    esriBandArithmeticSR = 11,
    esriBandArithmeticNDVIre = 12,
    esriBandArithmeticSRre = 13,
    esriBandArithmeticMTVI2 = 14,
    esriBandArithmeticRTVICore = 15,
    esriBandArithmeticCIre = 16,
    esriBandArithmeticCIg = 17,
    esriBandArithmeticNDWI = 18,
    esriBandArithmeticEVI = 19,
    esriBandArithmeticIronOxide = 20,
    esriBandArithmeticFerrousMinerals = 21,
    esriBandArithmeticClayMinerals = 22,
    esriBandArithmeticWNDWI = 23,
    esriBandArithmeticBAI = 24,
    esriBandArithmeticNBR = 25,
    esriBandArithmeticNDBI = 26,
    esriBandArithmeticNDMI = 27,
    esriBandArithmeticNDSI = 28,
    /// <summary>
    /// This is the highest value in the enum, 29. Any integer above it cast to this type has no
    /// name.
    /// </summary>
    esriBandArithmeticMNDWI = 29,
}

/// <summary>Specifies a category for items in a raster catalog.</summary>
[System.Runtime.InteropServices.Guid("ddd8d975-abf4-422d-b634-9ec69140c52b")]
public enum esriRasterCatalogItemCategory
{
    /// <summary>
    /// The values 0 to 5 are contiguous, then jump to 253, 254 and 255. A range check of 0 to 5
    /// misses the last three members, and values 6 to 252 have no name.
    /// </summary>
    esriRasterCatalogItemCategoryUnknown = 0,
    esriRasterCatalogItemCategoryPrimary = 1,
    esriRasterCatalogItemCategoryOverview = 2,
    esriRasterCatalogItemCategoryUnprocessedOverview = 3,
    esriRasterCatalogItemCategoryPartialOverview = 4,
    esriRasterCatalogItemCategoryInactive = 5,
    /// <summary>
    /// The three high values, 253 to 255, sit at the top of the numbering, away from the contiguous
    /// 0 to 5 block, and each must be tested on its own.
    /// </summary>
    esriRasterCatalogItemCategoryUploaded = 253,
    esriRasterCatalogItemCategoryIncomplete = 254,
    esriesriRasterCatalogItemCategoryCustom = 255,
}

/// <summary>Specifies constants that indicate the type for a raster catalog.</summary>
[System.Runtime.InteropServices.Guid("a68d64b4-d9f2-4b00-98c1-49405184bab3")]
public enum esriRasterCatalogType
{
    /// <summary>
    /// The numbering runs from 0 to 2, so a zero-initialized value is esriRasterCatalogTypeRegular.
    /// </summary>
    esriRasterCatalogTypeRegular = 0,
    esriRasterCatalogTypeMilitaryAnalyst = 1,
    esriRasterCatalogTypeImageService = 2,
}

/// <summary>Specifies the method for recalculating the cell size of a raster dataset when it is projected.</summary>
[System.Runtime.InteropServices.Guid("3b152b1b-e70c-4a44-9435-4a7614a2e1fe")]
public enum esriRasterCellSizeProjectionEnum
{
    /// <summary>
    /// The numbering starts at 1, so the default 0 matches no member and shows as "0" in ToString.
    /// The valid values are 1 to 3.
    /// </summary>
    esriRasterCellSizeConvertUnits = 1,
    esriRasterCellSizePreserveResolution = 2,
    esriRasterCellSizeCenterOfExtent = 3,
}

/// <summary>Specifies clipping types that can be applied to a raster dataset.</summary>
[System.Runtime.InteropServices.Guid("c3278115-eeb3-483e-9b5a-563eea635067")]
public enum esriRasterClippingType
{
    /// <summary>
    /// Only 1 and 2 are named. A zero-initialized value of this type is neither Outside nor Inside.
    /// </summary>
    esriRasterClippingOutside = 1,
    esriRasterClippingInside = 2,
}

/// <summary>Describes the color interpretation for each band of the raster dataset.</summary>
[System.Runtime.InteropServices.Guid("7694b5a0-28cc-43b9-9071-cf64cad0acd3")]
public enum esriRasterColorInterpretation
{
    /// <summary>The color interpretation of the raster is unknown.</summary>
    esriRasterCIUnknown = 0,
    /// <summary>
    /// Together with the unknown member, 0, the band interpretations run without gaps from 0 to 16.
    /// </summary>
    esriRasterCIGrayIndex = 1,
    esriRasterCIPaletteIndex = 2,
    /// <summary>The raster uses RGB, and it is the red band.</summary>
    esriRasterCIRedBand = 3,
    /// <summary>The raster uses RGB, and it is the green band.</summary>
    esriRasterCIGreenBand = 4,
    /// <summary>The raster uses RGB, and it is the blue band.</summary>
    esriRasterCIBlueBand = 5,
    /// <summary>The alpha band.</summary>
    esriRasterCIAlphaBand = 6,
    /// <summary>The hue band.</summary>
    esriRasterCIHueBand = 7,
    /// <summary>The saturation band.</summary>
    esriRasterCISaturationBand = 8,
    /// <summary>The lightness band.</summary>
    esriRasterCILightnessBand = 9,
    /// <summary>The cyan band.</summary>
    esriRasterCICyanBand = 10,
    /// <summary>The magenta band.</summary>
    esriRasterCIMagentaBand = 11,
    /// <summary>The yellow band.</summary>
    esriRasterCIYellowBand = 12,
    /// <summary>The black band.</summary>
    esriRasterCIBlackBand = 13,
    /// <summary>The YCbCr Y band.</summary>
    esriRasterCIYCbCrYBand = 14,
    /// <summary>The YCbCr Cb band.</summary>
    esriRasterCIYCbCrCbBand = 15,
    /// <summary>The YCbCr Cr band.</summary>
    esriRasterCIYCbCrCrBand = 16,
    /// <summary>
    /// After 16 the numbering jumps to 32 and 33. An integer from 17 to 31 cast to this type has no
    /// name, and Enum.IsDefined returns false for it.
    /// </summary>
    esriRasterCIRGB32 = 32,
    esriRasterCISAI32 = 33,
}

/// <summary>
/// This enum has only a Guid attribute and no summary. It holds two values, 0 and 1.
/// </summary>
[System.Runtime.InteropServices.Guid("909f63e7-2673-4ec8-a408-5dcec7f23531")]
public enum esriRasterDimensionDefinitionType
{
    /// <summary>
    /// esriRasterDimensionByValue is 0, so it is the default value of a field of this type that has
    /// not been set. esriRasterDimensionByInterval is the only other named value.
    /// </summary>
    esriRasterDimensionByValue = 0,
    esriRasterDimensionByInterval = 1,
}

}
