/*
 * Declares the integer-backed enumerations that the raster data-source interop layer uses for
 * error results, filter choices, format support levels, LAS-to-raster export settings, drawing and
 * projection methods, band layout and per-raster load properties. Each enum carries a
 * GuidAttribute from System.Runtime.InteropServices, which fixes the identity COM interop sees for
 * the type. Nothing here executes: the members are fixed numeric contracts. When a value crosses
 * into native code, the number is what travels, not the name, so renumbering a member changes what
 * the other side receives. The error enums hold negative 32-bit values, most of the rest are small
 * option codes, and esriRasterProperties is laid out as distinct single bits so its members can be
 * OR-ed together without overlap.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
///<para>Gets a data</para>
///<para>source error</para>
///</summary>
[Guid("6B026E3C-7525-11D3-B99A-00C04FA30154")]
  public enum esriRasterError
  {
    /// <summary>
    /// No underlying type is declared, so the members are int. The lowest value in this enum,
    /// -2147188736, still lies above int.MinValue (-2147483648), so every value fits. From this
    /// member the codes rise by one per entry up to -2147188612. Two exceptions apply: one value is
    /// skipped after E_RASTER_DATASET_EXIST, and the catch-all unknown code declared last sits one
    /// below this first value.
    /// </summary>
    E_RASTER_FILE_NOT_FOUND=-2147188735,
    E_RASTER_FILE_INVALID_EXTENSION=-2147188734,
    E_RASTER_RENDERER_INVALID_BAND_INDEX=-2147188733,
    E_RASTER_FILE_FAILED_TO_RENAME=-2147188732,
    E_RASTER_FILE_FAILED_TO_COPY=-2147188731,
    E_RASTER_FILE_LZW_FAILED=-2147188730,
    E_RASTER_ACCESS_IS_DENIED=-2147188729,
    E_RASTER_DATASET_EXIST=-2147188728,
    /// <summary>
    /// No member takes -2147188727, because the sequence jumps from -2147188728 to -2147188726
    /// here. A result carrying that skipped number maps to no name in this enum, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    E_RASTER_FAILED_TO_OPEN_CONNECTION=-2147188726,
    E_RASTER_FAILED_TO_OPEN_WORKSPACE=-2147188725,
    E_RASTER_EMPTY_WORKSPACE=-2147188724,
    E_RASTER_FAILED_TO_CREATE_CATALOG_ITEM=-2147188723,
    E_RASTER_INVALID_RASTER_VALUE=-2147188722,
    E_RASTER_FAILED_TO_OPEN_CATALOG=-2147188721,
    E_RASTER_UNSUPPORTED_PCS=-2147188720,
    E_RASTER_CANNT_BUILD_VAT=-2147188719,
    E_RASTER_CANNT_ALTER_VAT=-2147188718,
    E_RASTER_FAILED_TO_CALC_STATS=-2147188717,
    E_RASTER_FAILED_TO_CALC_HISTOGRAM=-2147188716,
    E_RASTER_FAILED_TO_ALTER_STATS=-2147188715,
    E_RASTER_FAILED_TO_ALTER_HISTOGRAM=-2147188714,
    E_RASTER_FAILED_TO_CREATE_DATASET=-2147188713,
    E_RASTER_FAILED_TO_OPEN_DATASET=-2147188712,
    E_RASTER_FAILED_TO_COPY_DATASET=-2147188711,
    E_RASTER_FAILED_TO_RENAME_DATASET=-2147188710,
    E_RASTER_FAILED_TO_DELETE_DATASET=-2147188709,
    E_RASTER_FAILED_TO_ALTER_GEODATAXFORM=-2147188708,
    E_RASTER_FAILED_TO_BUILD_PYRAMID=-2147188707,
    E_RASTER_UNSUPPORTED_FORMAT=-2147188706,
    E_RASTER_TOO_MANY_UNIQUE_VALUES=-2147188705,
    E_RASTER_UNSUPPORTED_PIXEL_TYPE=-2147188704,
    E_RASTER_CANT_MOSAIC_COLORMAPED=-2147188703,
    E_RASTER_CANT_LOAD_FORMAT_DLL=-2147188702,
    E_RASTER_CANT_FIND_FORMAT_FUNCTION=-2147188701,
    E_RASTER_FAILED_TO_REGISTER_FORMAT=-2147188700,
    E_RASTER_INVALID_CELLSIZE=-2147188699,
    E_RASTER_OPERATION_CANCELED=-2147188698,
    E_RASTER_FAILED_TO_WRITE_AUX=-2147188697,
    E_RASTER_UNKNOWN_PIXELTYPE=-2147188696,
    E_RASTER_NO_WRITE_PERMISSION=-2147188695,
    E_RASTER_VAT_COUNT_TOO_LARGE=-2147188694,
    E_RASTER_BLOCKSIZE_TOO_LARGE=-2147188693,
    E_RASTER_TOO_MANY_DIRECTORIES=-2147188692,
    E_RASTER_COLORCORRECTION_NOT_LICENSED=-2147188691,
    E_RASTER_MOSAIC_NOT_LICENSED=-2147188690,
    E_RASTER_IN_LOAD_ONLY=-2147188689,
    E_ESIRGRID_FAILED_TOO_LONG=-2147188688,
    E_INVALID_RASTER_COMMAND=-2147188687,
    E_MISSING_RASTER=-2147188686,
    E_FAILED_TO_OPEN_RASTER_ITEM=-2147188685,
    E_RASTER_NOT_ENOUGH_LINKS=-2147188684,
    E_RASTER_FAILED_TO_CREATE_RASTER_CURSOR=-2147188683,
    /// <summary>
    /// Holds -2147188683, the same value as E_RASTER_FAILED_TO_CREATE_RASTER_CURSOR on the line
    /// above, so the two names are one value. A switch cannot list both as case labels, == treats
    /// them as equal, and ToString on that number returns one of the two names with no guaranteed
    /// choice. Codes after this resume at -2147188682, so the shared slot shifts every later name
    /// one value lower than its position would suggest.
    /// </summary>
    E_RASTER_FAILED_TO_DELETE_ATTRIBUTE_TABLE=-2147188683,
    /// <summary>
    /// Because the previous two members share a value, the count of names and the count of distinct
    /// values differ from here on. Code that sizes a lookup table by member count gets more entries
    /// than distinct codes.
    /// </summary>
    E_RASTER_FAILED_TO_READ_BLOCK=-2147188682,
    E_RASTER_FAILED_TO_WRITE_BLOCK=-2147188681,
    E_RASTER_MISSING_CAMERA_LOCATION=-2147188680,
    E_RASTER_NO_MATCHPOINTS=-2147188679,
    E_RASTER_NO_FEATUREPOINTS=-2147188678,
    E_RASTER_NO_RASTER_STORE=-2147188677,
    E_RASTER_FAILED_TO_EXECUTE_COMMAND=-2147188676,
    E_RASTER_INVALID_PROCESSING_SERVER=-2147188675,
    E_RASTER_MISSING_IMAGE_SIZE=-2147188674,
    E_RASTER_MISSING_PIXEL_SIZE=-2147188673,
    E_RASTER_MISSING_FOCAL_LENGTH=-2147188672,
    E_RASTER_WAIT_COMMAND=-2147188671,
    E_RASTER_BUNDLEFILE_NOTEXIST=-2147188670,
    E_RASTER_LOST_CONNECTION=-2147188669,
    E_RASTER_EXCEEDS_MAX_BLOCK_SIZE=-2147188668,
    E_RASTER_FAILED_CLOUD_CONNECTION=-2147188667,
    E_RASTER_FILE_ALREADY_EXISTS=-2147188666,
    E_RASTER_FAILURE_ACQUIRE_LOCK=-2147188665,
    E_RASTER_NO_COMMON_DIMENSION=-2147188664,
    E_RASTER_NO_MATCHING_VARIABLE=-2147188663,
    E_RASTER_JOB_TIMED_OUT=-2147188662,
    E_RASTER_VARIABLE_RENAME_FAILED=-2147188661,
    E_RASTER_INPUT_NOT_MULTIDIMENSIONAL=-2147188660,
    E_RASTER_VARIABLE_REMOVE_FAILED=-2147188659,
    E_RASTER_ADD_DIMENSION_FAILED=-2147188658,
    E_RASTER_DIMENSION_AS_VARIABLE_ERROR=-2147188657,
    E_RASTER_APPEND_SLICES_ERROR_PROPS_MISMATCH=-2147188656,
    E_RASTER_APPEND_SLICES_ERROR_VARIABLES_MISMATCH=-2147188655,
    E_RASTER_APPEND_SLICES_ERROR_DIMENSIONS_MISMATCH=-2147188654,
    E_RASTER_APPEND_SLICES_ERROR_DIMENSION_VALUES=-2147188653,
    E_RASTER_APPEND_SLICES_NO_SLICES_APPENDED=-2147188652,
    E_RASTER_APPEND_SLICES_COPY_FAILED=-2147188651,
    E_RASTER_VSI_RENAME_FAILED=-2147188650,
    E_RASTER_MISSING_VARIABLE_DIMENSION_FIELDS=-2147188649,
    E_RASTER_INCOMPLETE_RESULT=-2147188648,
    E_RASTER_NO_FAILED_BUNDLES=-2147188647,
    E_RASTER_TOO_MANY_FAILED_BUNDLES=-2147188646,
    E_RASTER_SET_VARIABLE_ATTRIBUTES_FAILED=-2147188645,
    /// <summary>
    /// Holds -2147188644, the same value as E_RASTER_REPLACE_SLICES_ERROR_PROPS_MISMATCH declared
    /// after the comment below. A result with this number therefore cannot be told apart from that
    /// slice-replacement mismatch by the enum alone, and ToString may return either name.
    /// </summary>
    E_RASTER_DBASE_RAT_TOO_LARGE=-2147188644,

    // New error ids & existing ids may be modified in the future without prior notice.

    E_RASTER_REPLACE_SLICES_ERROR_PROPS_MISMATCH=-2147188644,
    /// <summary>
    /// The slice and variable codes continue upward by one from -2147188643, so the new block
    /// starts directly above the shared value -2147188644 rather than after a gap.
    /// </summary>
    E_RASTER_REPLACE_SLICES_ERROR_VARIABLES_MISMATCH=-2147188643,
    E_RASTER_REPLACE_SLICES_ERROR_DIMENSIONS_MISMATCH=-2147188642,
    E_RASTER_REPLACE_SLICES_NO_SLICES_REPLACED=-2147188641,
    E_RASTER_REPLACE_SLICES_COPY_FAILED=-2147188640,
    E_RASTER_APPEND_VARIABLES_ERROR_PROPS_MISMATCH=-2147188639,
    E_RASTER_APPEND_VARIABLES_NO_VARIABLES_APPENDED=-2147188638,
    E_RASTER_APPEND_VARIABLES_COPY_FAILED=-2147188637,
    /// <summary>
    /// Holds -2147188637, the same value as E_RASTER_APPEND_VARIABLES_COPY_FAILED on the line
    /// above. The duplicate rules apply again: the two cannot both be case labels, and mapping the
    /// number back to a name may give either one. The next member picks up at -2147188636.
    /// </summary>
    E_RASTER_REMOVE_DIMENSION_FAILED_SLICES=-2147188637,
    E_RASTER_REMOVE_DIMENSION_FAILED=-2147188636,
    E_RASTER_VSI_SYNC_FAILED=-2147188635,
    E_RASTER_MAKEDIR_FAILED=-2147188634,
    E_RASTER_VSI_DELETE_FAILED=-2147188633,
    E_RASTER_CLOUD_FOLDER_ACCESS_DENIED=-2147188632,
    E_RASTER_DELETE_TRANSPOSE_FAILED=-2147188631,
    E_RASTER_UNSUPPORTED_GT=-2147188630,
    E_RASTER_UNSUPPORTED_VT=-2147188629,
    E_RASTER_UNSUPPORTED_HV=-2147188628,
    E_RASTER_BUILD_TRANSPOSE_FAILED_SINGLE_SLICE=-2147188627,
    E_RASTER_VSI_GET_METADATA_FAILED=-2147188626,
    E_RASTER_VSI_SET_METADATA_FAILED=-2147188625,
    E_RASTER_TOO_SMALL_TO_BUILD_PYRAMIDS=-2147188624,
    E_RASTER_FORMAT_NOT_SUPPORTED_IN_ENDEAVOUR=-2147188623,
    /// <summary>
    /// This member and the next two use the prefix E_RA_ instead of E_RASTER_, but their values
    /// stay in the same running sequence. Code that selects error members by name prefix would
    /// leave these three out while still receiving their numbers.
    /// </summary>
    E_RA_CANNOT_GET_ENDEAVOUR_ENVIRONMENT=-2147188622,
    E_RA_CANNOT_GET_ENDEAVOUR_SESSION_DIR=-2147188621,
    E_RA_FAILURE_IN_ENDEAVOUR_WORKER=-2147188620,
    E_RASTER_CELL_VALUE_ILLEGAL_FOR_RAT=-2147188619,
    E_RASTER_CLOUD_FILE_NOT_FOUND=-2147188618,
    E_RASTER_REFINED_LEE_INCORRECT_FILTER_SIZE=-2147188617,
    E_RASTER_FAILED_TO_DELETE_PYRAMID_LEVEL=-2147188616,
    E_RASTER_FAILED_TO_RENAME_PYRAMID_LEVEL=-2147188615,
    /// <summary>
    /// The values keep rising by one through the end of the list. The highest code in this enum is
    /// -2147188612, held by E_RASTER_EMPTY_ECD_FILE just below.
    /// </summary>
    E_RASTER_EMPTY_EXTENT=-2147188614,
    E_RASTER_REMOVE_DIMENSION_FAILED_NO_OF_DIM_VALUES=-2147188613,
    E_RASTER_EMPTY_ECD_FILE =-2147188612,
    /// <summary>
    /// Although declared last, this catch-all has the lowest value in the enum, -2147188736, one
    /// below E_RASTER_FILE_NOT_FOUND. Declaration order does not affect explicit values, so sorting
    /// members by value puts this one first.
    /// </summary>
    E_RASTER_UNKNOWN_ERROR=-2147188736
    
  }


  /// <summary>
///<para>Specifies the filter type to apply</para>
///</summary>
[Guid("08D275B9-DA64-4BB1-90AD-5C6581B1D513")]
  public enum esriRasterFilterTypeEnum
  {
    /// <summary>
    /// This is the only negative filter code. Presets occupy 0 through 25 without gaps, and
    /// esriRasterFilterNone sits at 255. A check that a value is a preset, such as value &gt;= 0
    /// &amp;&amp; value &lt;= 25, rejects both this member and None.
    /// </summary>
    esriRasterFilterUserDefined = -1,
    esriRasterFilterLineDetectionHorizontal = 0,
    esriRasterFilterLineDetectionVertical = 1,
    esriRasterFilterLineDetectionLeftDiagonal = 2,
    esriRasterFilterLineDetectionRightDiagonal = 3,
    esriRasterFilterGradientNorth = 4,
    esriRasterFilterGradientWest = 5,
    esriRasterFilterGradientEast = 6,
    esriRasterFilterGradientSouth = 7,
    esriRasterFilterGradientNorthEast = 8,
    esriRasterFilterGradientNorthWest = 9,
    esriRasterFilterSmoothArithmeticMean = 10,
    /// <summary>
    /// The named kernel sizes appear only in the member names. Nothing in this enum ties a value to
    /// its matrix, so that mapping comes from the code consuming the number.
    /// </summary>
    esriRasterFilterSmoothing3x3 = 11,
    esriRasterFilterSmoothing5x5 = 12,
    esriRasterFilterSharpening3x3 = 13,
    esriRasterFilterSharpening5x5 = 14,
    esriRasterFilterLaplacian3x3 = 15,
    esriRasterFilterLaplacian5x5 = 16,
    esriRasterFilterSobelHorizontal = 17,
    esriRasterFilterSobelVertical = 18,
    esriRasterFilterSharpen = 19,
    esriRasterFilterSharpen2 = 20,
    esriRasterFilterPointSpread = 21,
    esriRasterFilterGauss3x3 = 22,
    esriRasterFilterGauss5x5 = 23,
    esriRasterFilterGauss7x7 = 24,
    esriRasterFilterGauss9x9 = 25,
    /// <summary>
    /// Since 255 sits far above the last preset at 25, casting any int from 26 to 254 to this enum
    /// yields a value with no name. Enum.IsDefined is the way to catch such values before they are
    /// passed on.
    /// </summary>
    esriRasterFilterNone = 255
  }

  
  /// <summary>
///<para>Specifies where a format is obtained from.  Formats from the Core Libraries are always supported.  Formats from the Imaging
///Extension must be available via registry entry.</para>
///</summary>
[Guid("89AA531F-8280-4E87-A8C4-EB3055F8F81B")]
  public enum esriRasterFormatSupportLevel
  {
    /// <summary>
    /// The values start at 1, so default(esriRasterFormatSupportLevel), which is 0, matches no
    /// member. An uninitialized field of this type is therefore neither level, and ToString prints
    /// "0".
    /// </summary>
    esriRasterFormatSupportCore = 1,
    esriRasterFormatSupportImaging = 2
  }
  
  /// <summary>
///<para>Gets a raster</para>
///<para>function error</para>
///</summary>
[Guid("528F65B5-28BE-4BD9-B6DF-4711D7224E4A")]
  public enum esriRasterFunctionErrors
  {
    /// <summary>
    /// The function error codes run upward by one from here to -2147187986. They sit in a range
    /// separate from esriRasterError's -2147188736 to -2147188612, so the same number never names
    /// errors in both enums.
    /// </summary>
    E_FUNCTION_MISSING_BAND=-2147188134,
    E_FUNCTION_MISSING_BAND_WAVELENGTH_PROPERTIES=-2147188133,
    E_FUNCTION_MATCHING_BAND_WAVELENGTH_NOT_FOUND=-2147188132,
    E_FUNCTION_MISSING_BAND_IDS=-2147188131,
    E_FUNCTION_NBANDS_MISMATCH=-2147188130,
    E_FUNCTION_RASTERSIZE_EXCEEDS_LIMIT=-2147188129,
    E_FUNCTION_CANNOT_CREATE_CACHE_DIR=-2147188128,
    E_FUNCTION_MISSING_SPATIALREFERENCE=-2147188127,
    E_FUNCTION_WRONG_BAND_NUMBER_FOR_SEGMENTATION=-2147188126,
    E_FUNCTION_WRONG_PIXELTYPE_FOR_SEGMENTATION=-2147188125,
    E_FUNCTION_GET_JSONOBJ_FROM_ARGS_FAILED=-2147188124,
    E_FUNCTION_READ_CLASSIFIER_DEFS_FAILED=-2147188123,
    E_FUNCTION_BAND_NUMBERS_DIFFER_IN_RASTERS_AND_CLASSIFIER_DEFS=-2147188122,
    E_FUNCTION_CLASSIFIER_DEFS_IS_FOR_SEGM_BUT_RASTER_IS_NOT_SEGM=-2147188121,
    E_FUNCTION_NO_SPATIAL_ANALYST_LICENSE=-2147188120,
    E_FUNCTION_PAF_MISSING_MODULE=-2147188119,
    E_FUNCTION_PAF_LOADING_MODULE=-2147188118,
    E_FUNCTION_PAF_LOADING_CLASS=-2147188117,
    E_FUNCTION_PAF_GET_PARINFO=-2147188116,
    E_FUNCTION_PAF_PARINFO_RET_TYPE=-2147188115,
    E_FUNCTION_PAF_PARINFO_ITEM_TYPE=-2147188114,
    E_FUNCTION_PAF_GET_CONFIGURATION=-2147188113,
    E_FUNCTION_PAF_CONFIGURATION_RET_TYPE=-2147188112,
    E_FUNCTION_PAF_CONFIGURATION_ITEM_TYPE=-2147188111,
    E_FUNCTION_PAF_UPDATE_SCALAR_ARGS=-2147188110,
    E_FUNCTION_PAF_INVALID_BAND_INDEX=-2147188109,
    E_FUNCTION_PAF_PACK_RASTERINFO=-2147188108,
    E_FUNCTION_PAF_UNPACK_RASTERINFO=-2147188107,
    E_FUNCTION_PAF_GET_ATTRIBUTES=-2147188106,
    E_FUNCTION_PAF_PREPARE_RASTERS=-2147188105,
    E_FUNCTION_PAF_OPEN_RASTER=-2147188104,
    E_FUNCTION_PAF_UPDATE_RASTERINFO=-2147188103,
    E_FUNCTION_PAF_UPDATE_RASTERINFO_RET_NULL=-2147188102,
    E_FUNCTION_PAF_UPDATE_RASTERINFO_RET_TYPE=-2147188101,
    E_FUNCTION_PAF_UPDATE_RASTERINFO_RET_EMPTY=-2147188100,
    E_FUNCTION_PAF_UPDATE_PIXELS=-2147188099,
    E_FUNCTION_PAF_PACK_PIXEL_BLOCK=-2147188098,
    E_FUNCTION_PAF_UNPACK_PIXEL_BLOCK=-2147188097,
    E_FUNCTION_PAF_UPDATE_PIXELS_RET_NULL=-2147188096,
    E_FUNCTION_PAF_UPDATE_PIXELS_RET_TYPE=-2147188095,
    E_FUNCTION_PAF_UPDATE_PIXELS_RET_EMPTY=-2147188094,
    E_FUNCTION_DIFFERENT_CONVERSION_UNIT_TYPES=-2147188093,
    E_FUNCTION_UNITS_OUT_OF_BOUND=-2147188092,
    E_FUNCTION_UNSUPPORTED_DISTANCE_UNITS=-2147188091,
    E_FUNCTION_PAF_PARINFO_MISSING=-2147188090,
    E_FUNCTION_PAF_UPDATE_KEYMETADATA=-2147188089,
    E_FUNCTION_PAF_KEYMETADATA_RET_NULL=-2147188088,
    E_FUNCTION_PAF_KEYMETADATA_RET_TYPE=-2147188087,
    E_FUNCTION_PAF_KEYMETADATA_ITEM_TYPE=-2147188086,
    E_FUNCTION_PAF_NOT_LICENSED=-2147188085,
    E_FUNCTION_PAF_ARRAY_DIMENSION_MISMATCH=-2147188084,
    E_FUNCTION_PAF_ARRAY_SHAPE_MISMATCH=-2147188083,
    E_FUNCTION_PAF_ARRAY_SIZE_MISMATCH=-2147188082,
    E_FUNCTION_PAF_NOT_OK_TO_RUN=-2147188081,
    E_FUNCTION_PAF_UNRECOGNIZED_EXTENSION=-2147188080,
    E_FUNCTION_PAF_PARAMETER_MISSING_VALUE=-2147188079,
    E_FUNCTION_PAF_PACK_RASTER=-2147188078,
    E_FUNCTION_PAF_SELECT_RASTERS_RET_NULL=-2147188077,
    E_FUNCTION_PAF_SELECT_RASTERS_RET_TYPE=-2147188076,
    E_FUNCTION_PAF_SELECT_RASTERS=-2147188075,
    E_FUNCTION_PAF_ARRAY_CREATE=-2147188074,
    E_FUNCTION_PAF_SELECT_RASTERS_ITEM_TYPE=-2147188073,
    E_FUNCTION_INTERPOLATE_INVALID_GEOMETRY=-2147188072,
    E_FUNCTION_INTERPOLATE_INVALID_FEATURECLASS=-2147188071,
    E_FUNCTION_INTERPOLATE_INVALID_VALUEFIELD=-2147188070,
    E_FUNCTION_INTERPOLATE_WRONG_CELLSIZE=-2147188069,
    E_FUNCTION_INTERPOLATE_INVALID_CELLSIZE=-2147188068,
    E_FUNCTION_INTERPOLATE_INVALID_EXTENT=-2147188067,
    E_FUNCTION_INTERPOLATE_WRONG_METHOD=-2147188066,
    E_FUNCTION_INTERPOLATE_INVALID_RASTER=-2147188065,
    E_FUNCTION_INTERPOLATE_INVALID_LOCATION_RASTER=-2147188064,
    E_FUNCTION_MORE_THAN_ONE_BAND=-2147188063,
    E_FUNCTION_TASSELEDCAP_MISSING_SENSORNAME_PROPERTY=-2147188062,
    E_FUNCTION_TASSELEDCAP_INVALID_NUMBANDS=-2147188061,
    E_FUNCTION_TASSELEDCAP_SENSORTYPE_NOT_SUPPORTED=-2147188060,
    E_FUNCTION_TASSELEDCAP_INVALID_PIXEL_TYPE=-2147188059,
    E_FUNCTION_UNTRUSTED_MODULE=-2147188058,
    E_FUNCTION_MISSING_ACQUISITION_DATE=-2147188057,
    E_FUNCTION_MISSING_SUN_ELEVATION=-2147188056,
    E_FUNCTION_INVALID_GAIN_VALUE=-2147188055,
    E_FUNCTION_MISSING_SOLAR_IRRADIANCE=-2147188054,
    E_FUNCTION_XF_FAILED_TO_OPEN_DEM=-2147188053,
    E_FUNCTION_BA_MISMATCHED_PARENTHESES=-2147188052,
    E_FUNCTION_COLORRAMP_INVALID_TYPE=-2147188051,
    E_FUNCTION_COLORRAMP_INVALID_COLOR=-2147188050,
    E_FUNCTION_COLORRAMP_CREATERAMP_FAILED=-2147188049,
    E_FUNCTION_COLORRAMP_INVALID_MULTIPART_COLORRAMP=-2147188048,
    E_FUNCTION_COLORRAMP_INVALID_FROMCOLOR=-2147188047,
    E_FUNCTION_COLORRAMP_INVALID_TOCOLOR=-2147188046,
    E_FUNCTION_INVALID_SENTINEL1_TYPE=-2147188045,
    E_FUNCTION_BANDARITH_INVALID_INPUT_NUMBANDS=-2147188044,
    E_FUNCTION_BANDARITH_INVALID_INPUT_ARGNUM=-2147188043,
    E_FUNCTION_BANDARITH_INVALID_INPUT_BNDINDX=-2147188042,
    E_FUNCTION_NEEDS_SPATIAL_OR_IMAGE_ANALYST_LICENSE=-2147188041,
    E_FUNCTION_COLORRAMP_INVALID_STARTPERCENT=-2147188040,
    E_FUNCTION_COLORRAMP_INVALID_STOPPERCENT=-2147188039,
    E_FUNCTION_PAF_GET_FIELDS=-2147188038,
    E_FUNCTION_PAF_GET_FIELDS_RET_NULL=-2147188037,
    E_FUNCTION_PAF_GET_FIELDS_RET_TYPE=-2147188036,
    E_FUNCTION_PAF_VECTORIZE=-2147188035,
    E_FUNCTION_PAF_VECTORIZE_RET_NULL=-2147188034,
    E_FUNCTION_PAF_VECTORIZE_RET_TYPE=-2147188033,
    E_FUNCTION_PAF_GET_GEOMETRY_TYPE=-2147188032,
    E_FUNCTION_PAF_GET_GEOMETRY_TYPE_RET_TYPE=-2147188031,
    /// <summary>
    /// The sequence skips -2147188030 and -2147188029 between
    /// E_FUNCTION_PAF_GET_GEOMETRY_TYPE_RET_TYPE and this member. A result carrying either number
    /// has no name in this enum.
    /// </summary>
    E_FUNCTION_CANNOT_LOAD_INTEROP_CNTK_DLL=-2147188028,
    E_FUNCTION_PAF_INITIALIZE=-2147188027,
    E_FUNCTION_PAF_CANNOT_SCALE=-2147188026,
    E_FUNCTION_CANNOT_CREATE_MODEL_FOLDER=-2147188025,
    E_FUNCTION_TILE_SIZE_ERROR=-2147188024,
    E_FUNCTION_MISSING_REGRESSION_TYPE=-2147188023,
    E_FUNCTION_REGRESSION_DATA_NOT_ENOUGH=-2147188022,
    E_FUNCTION_REGRESSION_INVALID_HARMONIC_FRQ=-2147188021,
    E_FUNCTION_REGRESSION_INVALID_POLYNOMIAL_ORD=-2147188020,
    E_FUNCTION_PREDICT_INVALID_MULTIDIMENSIONAL_INFO=-2147188019,
    E_FUNCTION_PREDICT_DIMENSION_NOT_MATCH=-2147188018,
    E_FUNCTION_SPECTRAL_UNMIX_TRAINING_FEATURE_FAIL=-2147188017,
    E_FUNCTION_TRAINING_FEATURE_MISS_CLASS_VALUE=-2147188016,
    E_FUNCTION_TRAINING_FEATURE_NOT_POLYGON=-2147188015,
    E_FUNCTION_EED_FILE_INVALID=-2147188014,
    E_FUNCTION_ECD_FILE_INVALID=-2147188013,
    E_FUNCTION_NOT_EED_OR_ECD_FILE=-2147188012,
    E_FUNCTION_SPECTRAL_BAND_NUMBER_NOT_MATCH=-2147188011,
    E_FUNCTION_SPECTRAL_UNMIXING_JSON_FAILED=-2147188010,
    E_FUNCTION_FAILED_TO_CREATE_CATALOG=-2147188009,
    E_FUNCTION_RADIOMETRIC_QUANTITY_TYPE_NOT_SUPPORTED=-2147188008,
    E_FUNCTION_INCOMPATIBLE_NUM_BANDS=-2147188007,
    E_FUNCTION_INCOMPATIBLE_PIXEL_TYPE=-2147188006,
    E_FUNCTION_NEEDS_IMAGE_ANALYST_LICENSE=-2147188005,
    E_FUNCTION_PAF_PACK_MDIM_DEFN=-2147188004,
    E_FUNCTION_PAF_PACK_EXTENT=-2147188003,
    E_FUNCTION_PAF_PACK_CELLSIZE=-2147188002,
    E_FUNCTION_PAF_PACK_SRS=-2147188001,
    E_FUNCTION_RGB32TORGB_BANDCOUNT=-2147188000,
    E_FUNCTION_TIME_RANGE_NOT_ENOUGH=-2147187999,
    E_FUNCTION_INCOMPATIBLE_MODEL_TYPE=-2147187998,
    E_FUNCTION_COMPUTECHANGE_CATEGORICAL_NEEDS_RAT=-2147187997,
    E_FUNCTION_DETECTCHANGE_INVALID_INPUT_RASTER=-2147187996,
    E_FUNCTION_CCDC_ANALYSIS_BAND_OUT_RANGE=-2147187995,
    E_FUNCTION_CCDC_TMASK_BAND_OUT_RANGE=-2147187994,
    E_FUNCTION_TREND_NOT_MANNKENDALL=-2147187993,
    E_FUNCTION_COMPUTECHANGE_WRONG_CLASSVALUE=-2147187992,
    E_FUNCTION_SEASONAL_KENDALL_INVALID_TIME_SPAN=-2147187991,
    E_FUNCTION_EXTRACT_FLIR_METADATA_FAILED=-2147187990,
    E_FUNCTION_CALIB_UNSUPPORTED_VERSION=-2147187989,
    E_FUNCTION_TARGET_DOES_NOT_INTERSECT=-2147187988,
    /// <summary>
    /// This member uses the prefix E_RDXFORM_ rather than E_FUNCTION_, yet its value continues the
    /// same sequence. A name-prefix filter over this enum would miss it.
    /// </summary>
    E_RDXFORM_NEEDS_IMAGE_ANALYST_LICENSE=-2147187987,
    /// <summary>
    /// At -2147187986 this is the highest function error code. Appending a member at -2147187985
    /// would keep the sequence unbroken.
    /// </summary>
    E_FUNCTION_INVALID_RCM_TYPE=-2147187986
  }

  
/// <summary>
/// Values run 0 to 3 with no gaps, and there is no summary text. Because an enum's default is 0, an
/// unset field of this type reads as esriServiceRasterFunctionTemplate.
/// </summary>
[Guid("A503264C-E7C6-4E26-8F22-2FC83E02A9E2")]
  public enum esriRasterFunctionTemplateType
  {
    esriServiceRasterFunctionTemplate = 0,
    esriItemRasterFunctionTemplate = 1,
    esriItemsRasterFunctionTemplate = 2,
    esriAnyRasterFunctionTemplate = 3
  }

/// <summary>
/// Starts at 1, so a zero-initialized field of this type matches no named member, and ToString
/// prints "0" for it.
/// </summary>
[Guid("21BBF46E-B85B-4ABF-B8CE-D183C6844A7C")]
  public enum esriRasterKonradyType
  {
    esriRasterKonradyESRI = 1,
    esriRasterKonradyUSGS = 2
  }

  /// <summary>
///<para>Represents the type of aggregation</para>
///<para>used to export a LAS</para>
///<para>dataset to a</para>
///<para>raster.</para>
///</summary>
[Guid("1D647CEB-D8D4-4CA3-B88E-29D8ECDCFD0D")]
  public enum esriRasterLasCellAggregationType
  {
    /// <summary>
    /// Starts at 0, so default(esriRasterLasCellAggregationType) equals esriRasterLasCellMin. A
    /// field left unassigned therefore reads as the minimum aggregation, not as an empty choice.
    /// </summary>
    esriRasterLasCellMin = 0,
    esriRasterLasCellMax = 1,
    esriRasterLasCellSum = 2,
    esriRasterLasCellMean = 3,
    esriRasterLasCellMeanDistanceWeighted = 4
  }

  /// <summary>
///<para>Represents the class values that determine the filtering</para>
///<para>applied to the LAS dataset point source values.</para>
///</summary>
[Guid("C2C68E59-2F13-4813-B9DE-A3D78D60F68B")]
  public enum esriRasterLasClassType
  {
    /// <summary>
    /// The value -1 stands apart from the class codes, which run 0 through 22 without gaps. A range
    /// check of 0 to 22 accepts every specific class and rejects this catch-all.
    /// </summary>
    esriRasterLasClassAny = -1,
    esriRasterLasClassNeverClassified = 0,
    esriRasterLasClassUnclassified = 1,
    esriRasterLasClassGround = 2,
    esriRasterLasClassLowVegetation = 3,
    esriRasterLasClassMediumVegetation = 4,
    esriRasterLasClassHighVegetation = 5,
    esriRasterLasClassBuilding = 6,
    esriRasterLasClassNoisyLowPoint = 7,
    esriRasterLasClassModelKeyPoint = 8,
    esriRasterLasClassWater = 9,
    esriRasterLasClassRail = 10,
    esriRasterLasClassRoadSurface = 11,
    /// <summary>
    /// Because this reserved slot has a name, the sequence 0 through 22 has no hole. Casting 12
    /// read from point data still yields a defined member.
    /// </summary>
    esriRasterLasClassReserved_12 = 12,
    esriRasterLasClassWireGuard = 13,
    esriRasterLasClassWireConductor = 14,
    esriRasterLasClassTransmissionTower = 15,
    esriRasterLasClassWireStructureConnector = 16,
    esriRasterLasClassBridgeDeck = 17,
    esriRasterLasClassHighNoise = 18,
    esriRasterLasClassOverheadStructure = 19,
    esriRasterLasClassIgnoredGround = 20,
    esriRasterLasClassSnow = 21,
    esriRasterLasClassTemporalExclusion = 22
  }

  /// <summary>
///<para>Represents the type of data value to derive when exporting</para>
///<para>a LAS dataset to a raster. This may be either elevation, part of</para>
///<para>the LAS specification, or intensity, derived from the source scan</para>
///<para>hardware.</para>
///</summary>
[Guid("254F30F1-B90B-4624-B7C8-70E30FFAD3D6")]
  public enum esriRasterLasDataType
  {
    /// <summary>
    /// With only 0 and 1 defined, an unset field reads as esriRasterLasDataZ. Any other int cast to
    /// this type is undefined.
    /// </summary>
    esriRasterLasDataZ = 0,
    esriRasterLasDataI = 1
  }

  /// <summary>
///<para>Represents the return values that determine the filtering</para>
///<para>applied to the LAS dataset point source values.</para>
///</summary>
[Guid("FF808180-8D6D-4565-A72B-E2E2A820CDAA")]
  public enum esriRasterLasReturnType
  {
    /// <summary>
    /// Both -1 here and 256 for Last lie outside the ordinal range 1 to 15. A check of value &gt;=
    /// 1 &amp;&amp; value &lt;= 15 accepts the numbered returns and rejects both special members.
    /// </summary>
    esriRasterLasReturnAny = -1,
    esriRasterLasReturnFirst = 1,
    esriRasterLasReturnSecond = 2,
    esriRasterLasReturnThird = 3,
    esriRasterLasReturnFourth = 4,
    esriRasterLasReturnFifth = 5,
    esriRasterLasReturnSixth = 6,
    esriRasterLasReturnSeventh = 7,
    esriRasterLasReturnEighth = 8,
    esriRasterLasReturnNinth = 9,
    esriRasterLasReturnTenth = 10,
    esriRasterLasReturnEleventh = 11,
    esriRasterLasReturnTwelfth = 12,
    esriRasterLasReturnThirteenth = 13,
    esriRasterLasReturnFourteenth = 14,
    esriRasterLasReturnFifteenth = 15,
    /// <summary>
    /// At 256, Last cannot equal any numbered return between 1 and 15. There is also no member at
    /// 0, so default(esriRasterLasReturnType) matches no name.
    /// </summary>
    esriRasterLasReturnLast = 256
  }

  /// <summary>
///<para>Represents the method used to fill voids where no values could be</para>
///<para>derived from the source points.</para>
///</summary>
[Guid("48B2238B-5BF9-4CEC-87A9-D9E96C6A8A4D")]
  public enum esriRasterLasVoidFillMethod
  {
    /// <summary>
    /// Starting at 0 makes esriRasterLasVoidFillNone the default, so an unassigned field of this
    /// type means no void filling.
    /// </summary>
    esriRasterLasVoidFillNone = 0,
    esriRasterLasVoidFillSimple = 1,
    esriRasterLasVoidFillPlaneIDW = 2,
    esriRasterLasVoidFillTinLinear = 3,
    esriRasterLasVoidFillTinNaturalNeighbor = 4
  }
  /// <summary>
///<para>Represents the layout of bands for multidimensional rasters.</para>
///</summary>
[Guid("45782706-3B8D-4BD4-A532-5DB7197A616C")]
  public enum esriRasterLayout
  {
    /// <summary>
    /// At 0, esriRasterLayoutNone is what an unset field of this type holds. Layered is 1 and
    /// transposed is 2.
    /// </summary>
    esriRasterLayoutNone = 0,
    esriRasterLayoutLayered = 1,
    esriRasterLayoutTransposed = 2
  }

  /// <summary>
///<para>Gets a rasterloader</para>
///<para>error</para>
///</summary>
[Guid("7BE8F3DF-6086-49D7-A12C-9ABA49CB9DD2")]
  public enum esriRasterLoaderError
  {
    /// <summary>
    /// This enum shares a numeric region with neither raster error enum. FAILED_TO_LOAD is
    /// -2147217407, and UNKNOWN_ERROR on the next line is one lower, at -2147217408.
    /// </summary>
    E_RASTERLOADER_FAILED_TO_LOAD=-2147217407,
    E_RASTERLOADER_UNKNOWN_ERROR=-2147217408
    
  }

  /// <summary>
///<para>Represents the applied method to draw a raster.</para>
///</summary>
[Guid("2E2677D9-5CAF-4440-B523-F687490282F9")]
  public enum esriRasterPaintMethod
  {
    /// <summary>
    /// The values 0 and 1 are the only ones defined, so an unassigned field reads as
    /// esriRasterPaintConstantColor.
    /// </summary>
    esriRasterPaintConstantColor = 0,
    esriRasterPaintCheckerboard = 1
  }

  /// <summary>
///<para>Determines the algorithm used for projecting</para>
///<para>a raster.</para>
///</summary>
[Guid("C81ABD72-A071-11D4-A68C-0008C7DF88A8")]
  public enum esriRasterPrjMethodTypeEnum
  {
    /// <summary>
    /// At 0, esriRasterPrjMethodGlobal is the default for an unset field. The values run 0 through
    /// 4 with no gaps.
    /// </summary>
    esriRasterPrjMethodGlobal = 0,
    /// <summary>
    /// Name-based lookups such as Enum.Parse must use the spelling esriRasteraPrjMethodPieceWise1
    /// exactly, which differs from the esriRasterPrj prefix of its siblings. The number 1 still
    /// resolves to this member by value.
    /// </summary>
    esriRasteraPrjMethodPieceWise1 = 1,
    esriRasterPrjMethodPieceWise2 = 2,
    esriRasterPrjMethodFull = 3,
    /// <summary>
    /// This is the highest value at 4. Any larger int cast to this enum has no name, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    esriRasterPrjMethodUserDefinedBlkSize = 4
  }

  /// <summary>
  /// Specifies the individual raster properties.
  /// </summary>
[Guid("3F9AE7FB-0A15-43AA-B935-D64A7C611BB6")]
  public enum esriRasterProperties
  {
    /// <summary>
    /// Uses a pixelType object to specify the pixel depth to load the data. For example, this property can be used to convert a 16-bit raster to 8-bit.
    /// </summary>
    esriRasterPixelType = 0x1,
    /// <summary>
    /// Specify the noData property for raster items. For example, new noData values can be added by using this property. 
    /// </summary>
    esriRasterNoData = 0x2,
    /// <summary>
    /// Uses the dimensions property to control how data is retrieved from the raster.  This applies only to multidimensional rasters. 
    /// </summary>
    esriRasterDimension = 0x4,
    /// <summary>
    /// Uses the resamplingType object to specify the method for resampling the data to the output pixel size. 
    /// </summary>    
    esriRasterResamplingType = 0x8,
    /// <summary>
    /// Uses the bandID object to specify the bands to be loaded in the applied order. This is similar to the Band Composite function, but is controlled at the load time of the individual raster. 
    /// </summary>
    esriRasterBandID = 0x10,
    /// <summary>
    /// Uses the multidimensionaldefinition object to specify the multidimensional filters. For rasters with more than one variable, only one variable can be loaded at a time. 
    /// </summary>
    esriRasterMultidimensionalDefinition = 0x20,
    /// <summary>
    /// Pixelfilter.
    /// </summary>
    esriRasterPixelFilter = 0x40
  }


}
