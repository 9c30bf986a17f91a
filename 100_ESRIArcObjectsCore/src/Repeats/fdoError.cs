#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Sets the GUID that COM interop and type-library tools attach to this enum. Changing it gives
	/// the type a new identity for any COM client that finds it by GUID, although every member name
	/// and value stays the same; the member values do not depend on it.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("6F098201-B2D5-11D1-9CE6-0000F8780619")]
	public enum fdoError
	{
		/// <summary>
		/// Starts the first block. To read any value as unsigned 32-bit hex, add 2^32: -2147220991
		/// + 4294967296 = 2147746305 = 0x80040201. This block goes up one step at a time to
		/// -2147220957 (0x80040223), so 36 names cover 35 numbers, because two names further down
		/// hold the same number.
		/// </summary>
		FDO_E_LOADING_RESOURCE                                  =   -2147220991,
		/// <summary>
		/// No member is zero, so default(fdoError) and a zeroed field hold 0, which Enum.IsDefined
		/// rejects and ToString prints as "0". Every named value is negative, and casting any int
		/// to this type succeeds whether or not a name exists for it.
		/// </summary>
		FDO_E_INDEX_OUT_OF_RANGE                                =   -2147220990,
		FDO_E_NOT_SUPPORTED                                     =   -2147220989,
		FDO_E_NOT_ENOUGH_SPACE                                  =   -2147220988,
		FDO_E_NO_PERMISSION                                     =   -2147220987,
		FDO_E_IMPLEMENTATION                                    =   -2147220986,
		FDO_E_INVALID_SQL                                       =   -2147220985,
		FDO_E_NETWORK                                           =   -2147220984,
		FDO_E_DATE_CONVERSION                                   =   -2147220983,
		FDO_E_OBJECT_IS_DELETED                                 =   -2147220982,
		FDO_E_WORKSPACE_NOT_COMPATIBLE                          =   -2147220981,
		FDO_E_OBJECT_IS_READONLY                                =   -2147220980,
		FDO_E_OBJECT_IN_USE                                     =   -2147220979,
		FDO_E_OBJECT_MAX_REACHED                                =   -2147220978,
		FDO_E_OBJECT_IS_LOCKED                                  =   -2147220977,
		FDO_E_INVALID_ENVELOPE                                  =   -2147220976,
		FDO_E_FILE_IO                                           =   -2147220975,
		FDO_E_LICENSE_FAILURE                                   =   -2147220974,
		FDO_E_DBMS_ERROR                                        =   -2147220973,
		FDO_E_COERCING                                          =   -2147220972,
		FDO_E_BINDING                                           =   -2147220971,
		FDO_E_SCHEMA_LOCK_CONFLICT                              =   -2147220970,
		/// <summary>
		/// Holds -2147220969, which is 0x80040217 (0x80040201 + 22), the same number the next
		/// member holds.
		/// </summary>
		FDO_E_MUST_BE_OWNER                                     =   -2147220969,
		/// <summary>
		/// Shares -2147220969 with the member above, so after a cast from int the two cannot be
		/// told apart. ToString and Enum.GetName return only one of the two names for that number.
		/// A switch cannot list both as case labels, because they are one constant and the compiler
		/// rejects a repeated case.
		/// </summary>
		FDO_E_OBJECT_NOT_LOCKED                                 =   -2147220969,
		/// <summary>
		/// The count resumes one past the shared number, so the pair above leaves no unnamed value
		/// behind: -2147220968 is 0x80040218.
		/// </summary>
		FDO_E_ESRI_PROVIDER_CONNECT_INVALID                     =   -2147220968,
		FDO_E_CONNECTION_CANCELLED                              =   -2147220967,
		FDO_E_INVALID_RELEASE                                   =   -2147220966,
		FDO_E_NO_SYSTEM_TABLES                                  =   -2147220965,
		FDO_E_CONNECT_PARAMETERS_CONFLICT                       =   -2147220964,
		FDO_E_FIELDINFO_SYSTEM_TABLE_INCONSISTENCY              =   -2147220963,
		FDO_E_NO_EDIT_LICENSE                                   =   -2147220962,
		FDO_E_NO_SCHEMA_LICENSE                                 =   -2147220961,
		FDO_E_NO_OPERATION_LICENSE                              =   -2147220960,
		FDO_E_OPERATION_CANNOT_BE_UNDONE                        =   -2147220959,
		FDO_E_EDIT_OPERATION_REQUIRED                           =   -2147220958,
		/// <summary>
		/// Ends the first block at 0x80040223. The next named value, -2147220911, is 46 higher, and
		/// the numbers in between have no name.
		/// </summary>
		FDO_E_RECONCILE_CANNOT_BE_UNDONE                        =   -2147220957,
		/// <summary>
		/// Starts a second block at -2147220911 (0x80040251), which is exactly 80 (0x50) above the
		/// first block's start. Any number between the two blocks has no member, so IsDefined
		/// returns false for it and ToString prints the plain decimal number.
		/// </summary>
		FDO_E_WORKSPACE_NOT_CONNECTED                           =   -2147220911,
		FDO_E_WORKSPACE_ALREADY_CONNECTED                       =   -2147220910,
		FDO_E_SERVER_NOT_FOUND                                  =   -2147220909,
		FDO_E_SERVER_NOT_AVAILABLE                              =   -2147220908,
		FDO_E_SERVER_MAX_CONNECTIONS                            =   -2147220907,
		FDO_E_USER_INVALID                                      =   -2147220906,
		FDO_E_USER_NOACCESS                                     =   -2147220905,
		FDO_E_DATABASE_NOT_FOUND                                =   -2147220904,
		FDO_E_DATABASE_NOT_AVAILABLE                            =   -2147220903,
		FDO_E_WORKSPACE_ALREADY_EXISTS                          =   -2147220902,
		FDO_E_WORKSPACE_EXTENSION_CREATE_FAILED                 =   -2147220901,
		FDO_E_WORKSPACE_EXTENSION_INIT_FAILED                   =   -2147220900,
		FDO_E_WORKSPACE_EXTENSION_DATASET_CREATE_FAILED         =   -2147220899,
		FDO_E_WORKSPACE_EXTENSION_DATASET_RENAME_FAILED         =   -2147220898,
		FDO_E_WORKSPACE_EXTENSION_DATASET_DELETE_FAILED         =   -2147220897,
		FDO_E_WORKSPACE_EXTENSION_DUP_NAME                      =   -2147220896,
		FDO_E_WORKSPACE_EXTENSION_DUP_GUID                      =   -2147220895,
		FDO_E_WORKSPACE_EXTENSION_NO_REG_PRIV                   =   -2147220894,
		/// <summary>
		/// Closes the 0x80040251 block at 0x80040263, 19 consecutive values. The next member,
		/// -2147220735, is 158 higher.
		/// </summary>
		FDO_E_WORKSPACE_READONLY                                =   -2147220893,

		/// <summary>
		/// Opens the next 0x100 range. -2147220735 is 0x80040301, exactly 256 above the first
		/// member's 0x80040201. Only four consecutive values are named here, up to 0x80040304.
		/// </summary>
		FDO_E_DATASET_NOT_FOUND                                 =   -2147220735,
		FDO_E_DATASET_INVALID_NAME                              =   -2147220734,
		FDO_E_DATASET_ALREADY_EXISTS                            =   -2147220733,
		FDO_E_DATASET_CANNOT_RENAME                             =   -2147220732,

		/// <summary>
		/// Starts at 0x80040351, again 0x50 past its range's first block, and names ten consecutive
		/// values ending at -2147220646 (0x8004035A).
		/// </summary>
		FDO_E_TABLE_NOT_FOUND                                   =   -2147220655,
		FDO_E_TABLE_INVALID_NAME                                =   -2147220654,
		FDO_E_TABLE_ALREADY_EXISTS                              =   -2147220653,
		FDO_E_TABLE_NO_OID_FIELD                                =   -2147220652,
		FDO_E_TABLE_INVALID_KEYWORD                             =   -2147220651,
		FDO_E_TABLE_NOT_VERSIONED                               =   -2147220650,
		FDO_E_TABLE_DUPLICATE_COLUMN                            =   -2147220649,
		FDO_E_TABLE_COLUMN_NOT_FOUND                            =   -2147220648,
		FDO_E_TABLE_IN_USE                                      =   -2147220647,
		FDO_E_TABLE_RECORD_LENGTH_EXCEEDED                      =   -2147220646,

		/// <summary>
		/// Starts the 0x80040401 block, which runs without gaps for 19 values to -2147220461
		/// (0x80040413). The subtype names further down are part of this same run and have no
		/// separate base.
		/// </summary>
		FDO_E_FEATURECLASS_NOT_FOUND                            =   -2147220479,
		FDO_E_FEATURECLASS_BAD_EXTENT                           =   -2147220478,
		FDO_E_FEATURECLASS_INVALID_NAME                         =   -2147220477,
		FDO_E_FEATURECLASS_ALREADY_EXISTS                       =   -2147220476,
		FDO_E_FEATURECLASS_LOAD_MODE                            =   -2147220475,
		FDO_E_FEATURECLASS_NETWORK_CANNOT_DELETE                =   -2147220474,
		FDO_E_FEATURECLASS_BAD_DEFAULT_SUBTYPE_CODE             =   -2147220473,
		FDO_E_FEATURECLASS_NO_SUBTYPE_FIELD                     =   -2147220472,
		FDO_E_FEATURECLASS_NETWORK_CANNOT_RENAME                =   -2147220471,
		FDO_E_FEATURECLASS_SUBTYPE_EXISTS                       =   -2147220470,
		FDO_E_FEATURECLASS_FD_NOT_EDITABLE                      =   -2147220469,
		FDO_E_FEATURECLASS_SUBTYPE_FIELD_CANNOT_RENAME          =   -2147220468,
		/// <summary>
		/// Continues the 0x80040401 run at -2147220467 (0x80040413 minus 6). This member differs
		/// from the names above only in prefix, and no new block starts here.
		/// </summary>
		FDO_E_SUBTYPE_CODE_INVALID                              =   -2147220467,
		FDO_E_SUBTYPE_CODE_DOES_NOT_EXIST                       =   -2147220466,
		FDO_E_SUBTYPE_CODE_IS_NULL                              =   -2147220465,
		FDO_E_SUBTYPE_CODE_NOT_INTEGER                          =   -2147220464,
		FDO_E_FEATURECLASS_NO_SHAPE_COLUMN                      =   -2147220463,
		FDO_E_FEATURECLASS_TOPOLOGY_CANNOT_DELETE               =   -2147220462,
		FDO_E_SUBTYPE_CODE_HAS_ASSOCIATED_TOPOLOGY_RULE         =   -2147220461,

		/// <summary>
		/// Is the only named value in the 0x80040451 block. The numbers from -2147220398 up to the
		/// next block at -2147220223 (0x80040501) have no names.
		/// </summary>
		FDO_E_PLANARGRAPH_NOT_FOUND                             =   -2147220399,

		/// <summary>
		/// Runs from 0x80040501 to -2147220211 (0x8004050D), thirteen consecutive values with no
		/// unnamed numbers in between.
		/// </summary>
		FDO_E_GEOMETRICNETWORK_NOT_FOUND                        =   -2147220223,
		FDO_E_ADD_FEATURE_TO_NETWORK                            =   -2147220222,
		FDO_E_CREATE_LOGICAL_NETWORK                            =   -2147220221,
		FDO_E_GEOMETRICNETWORK_ALREADY_EXISTS                   =   -2147220220,
		FDO_E_ZERO_LENGTH_EDGE_ELEMENT                          =   -2147220219,
		FDO_E_GEOMETRICNETWORK_CANNOT_RENAME                    =   -2147220218,
		FDO_E_GEOMETRICNETWORK_ELEMENT_INCONSISTENCY            =   -2147220217,
		FDO_E_NETWORK_FEATURES_HAVE_HOMOGENEOUS_Z_SUPPORT       =   -2147220216,
		FDO_E_NO_ASSOCIATED_ERROR_TABLE                         =   -2147220215,
		FDO_E_FEATURE_ELEMENT_MISSING_POINT_GEOMETRY            =   -2147220214,
		FDO_E_NETWORK_FEATURES_HAVE_HOMOGENEOUS_M_SUPPORT       =   -2147220213, 
		FDO_E_CLASS_EXISTS_WITH_ORPHAN_JUNCTION_CLASS_NAME      =   -2147220212, 
		FDO_E_GEOMETRICNETWORK_INVALID_NAME                     =   -2147220211,

		/// <summary>
		/// Starts 0x80040551 and runs 28 consecutive values to -2147220116 (0x8004056C), the
		/// second-longest block so far after the 36-name first block.
		/// </summary>
		FDO_E_DATASET_UNEDITABLE                                =   -2147220143,
		FDO_E_START_EDITING                                     =   -2147220142,
		FDO_E_SAVE_EDIT_SESSION                                 =   -2147220141,
		FDO_E_STOP_EDITING_WITH_SAVE                            =   -2147220140,
		FDO_E_STOP_EDITING_WITH_DISCARD                         =   -2147220139,
		FDO_E_NOT_ALLOWED_WHILE_EDITING                         =   -2147220138,
		FDO_E_COULD_NOT_CLEAN_COVERAGE                          =   -2147220137,
		FDO_E_NO_INTEGRATEABLE_LAYERS                           =   -2147220136,
		FDO_E_INVALID_TOPOLOGY                                  =   -2147220135,
		FDO_E_NOT_EDITING                                       =   -2147220134,
		FDO_E_COULD_NOT_ENCODE_INFO_ITEM                        =   -2147220133,
		FDO_E_NODE_NOT_ON_ARC                                   =   -2147220132,
		FDO_E_CANNOT_REMOVE_LAST_LABEL                          =   -2147220131,
		FDO_E_CANNOT_MOVE_LABEL_OUT_OF_POLYGON                  =   -2147220130,
		FDO_E_INVALID_POLYGON_LABEL_DELETED                     =   -2147220129,
		FDO_E_CANNOT_BREAK_TOPOLOGY                             =   -2147220128,
		FDO_E_CANNOT_CREATE_UNIVERSE_LABEL                      =   -2147220127,
		FDO_E_CANNOT_MOVE_UNIVERSE_LABELS                       =   -2147220126,
		FDO_E_INVALID_GEOMETRY                                  =   -2147220125,
		FDO_E_CORUPTED_COVERAGE                                 =   -2147220124,
		FDO_E_DUPLICATE_FIELD_NAMES                             =   -2147220123,
		FDO_E_CANNOT_EDIT_ZS                                    =   -2147220122,
		FDO_E_NO_POLYGONS_CREATED                               =   -2147220121,
		FDO_E_ABORT_EDITS_FAILED                                =   -2147220120,
		FDO_E_FLUSH_EDITS_FAILED                                =   -2147220119,
		FDO_E_CANNOT_EDIT_TABLE_WITH_UNIQ_USER_INDEX            =   -2147220118,
		FDO_E_CANNOT_EDIT_DATASET_WITH_UNIQ_USER_INDEX          =   -2147220117,
		FDO_E_CANNOT_REBUILD_POLYGONS                           =   -2147220116,

		/// <summary>
		/// Names just two values, 0x80040601 and 0x80040602, and leaves the rest of that 0x50-wide
		/// slot unnamed.
		/// </summary>
		FDO_E_PROPERTY_NO_SUBTYPE                               =   -2147219967,
		FDO_E_PROPERTY_NOT_FOUND                                =   -2147219966,

		/// <summary>
		/// Starts 0x80040651 and runs twelve values to -2147219876 (0x8004065C). Each step down the
		/// list adds exactly 1.
		/// </summary>
		FDO_E_FIELD_INVALID                                     =   -2147219887,
		FDO_E_FIELD_INVALID_NAME                                =   -2147219886,
		FDO_E_FIELD_NOT_FOUND                                   =   -2147219885,
		FDO_E_FIELD_ALREADY_EXISTS                              =   -2147219884,
		FDO_E_FIELD_INVALID_TYPE                                =   -2147219883,
		FDO_E_FIELD_UNSUPPORTED_OPERATION                       =   -2147219882,
		FDO_E_FIELD_INVALID_GEOMETRY_TYPE                       =   -2147219881,
		FDO_E_FIELD_NOT_EDITABLE                                =   -2147219880,
		FDO_E_FIELD_NOT_NULLABLE                                =   -2147219879,
		FDO_E_FIELD_CANNOT_DELETE_WEIGHT_FIELD                  =   -2147219878,
		FDO_E_FIELD_CANNOT_DELETE_REQUIRED_FIELD                =   -2147219877,
		FDO_E_FIELD_CANNOT_DELETE_SUBTYPE_FIELD                 =   -2147219876,

		/// <summary>
		/// Starts 0x80040701 and names seven consecutive values to -2147219705 (0x80040707).
		/// </summary>
		FDO_E_FIELDS_INVALID                                    =   -2147219711,
		FDO_E_FIELDS_NOT_FOUND                                  =   -2147219710,
		FDO_E_FIELDS_NO_GEOMETRY                                =   -2147219709,
		FDO_E_FIELDS_NO_OID                                     =   -2147219708,
		FDO_E_FIELDS_MULTIPLE_OIDS                              =   -2147219707,
		FDO_E_FIELDS_MULTIPLE_GEOMETRIES                        =   -2147219706,
		FDO_E_FIELDS_MODEL_NAME_ALREADY_EXISTS                  =   -2147219705,

		/// <summary>
		/// Starts 0x80040751 and covers four values to 0x80040754. FDO_E_INDEX_OUT_OF_RANGE, near
		/// the top, shares the same word but sits in the first block at -2147220990, not here.
		/// </summary>
		FDO_E_INDEX_WRONG_TYPE                                  =   -2147219631,
		FDO_E_INDEX_ALREADY_EXISTS                              =   -2147219630,
		FDO_E_INDEX_NOT_FOUND                                   =   -2147219629,
		FDO_E_INDEX_NOT_ALLOWED                                 =   -2147219628,

		/// <summary>
		/// Starts 0x80040801 and names five values to -2147219451 (0x80040805).
		/// </summary>
		FDO_E_METADATA_TABLE_NOT_FOUND                          =   -2147219455,
		FDO_E_METADATA_FIELD_NOT_FOUND                          =   -2147219454,
		FDO_E_METADATA_ADDING_DATASET                           =   -2147219453,
		FDO_E_METADATA_ADDING_FEATURECLASS                      =   -2147219452,
		FDO_E_METADATA_BAD_CLSID                                =   -2147219451,

		/// <summary>
		/// Starts 0x80040851 and runs ten values to -2147219366 (0x8004085A). The paired
		/// NOT_SUPPORTED and UNKNOWN names alternate by one step each.
		/// </summary>
		FDO_E_SPATIALREL_NOT_SUPPORTED                          =   -2147219375,
		FDO_E_SPATIALREL_UNKNOWN                                =   -2147219374,
		FDO_E_FEATURETYPE_NOT_SUPPORTED                         =   -2147219373,
		FDO_E_FEATURETYPE_UNKNOWN                               =   -2147219372,
		FDO_E_DATASETTYPE_NOT_SUPPORTED                         =   -2147219371,
		FDO_E_DATASETTYPE_UNKNOWN                               =   -2147219370,
		FDO_E_DRAWSTYLE_NOT_SUPPORTED                           =   -2147219369,
		FDO_E_DRAWSTYLE_UNKNOWN                                 =   -2147219368,
		FDO_E_DRAWPHASE_NOT_SUPPORTED                           =   -2147219367,
		FDO_E_DRAWPHASE_UNKNOWN                                 =   -2147219366,

		/// <summary>
		/// Starts 0x80040901 and covers nine consecutive values to -2147219191 (0x80040909).
		/// </summary>
		FDO_E_GEOMETRY_TYPE_NOT_SUPPORTED                       =   -2147219199,
		FDO_E_MULTIPART_EDGE_FEATURE_NOT_SUPPORTED              =   -2147219198,
		FDO_E_GEOMETRY_HAS_NO_M_VALUES                          =   -2147219197,
		FDO_E_GEOMETRY_HAS_NO_Z_VALUES                          =   -2147219196,
		FDO_E_GEOMETRY_HAS_NULL_Z_VALUES                        =   -2147219195,
		FDO_E_GEOMETRY_NOT_SIMPLE                               =   -2147219194,
		FDO_E_GEOMETRY_CANNOT_HAVE_Z_VALUES                     =   -2147219193,
		FDO_E_GEOMETRY_SPATIAL_REFERENCE                        =   -2147219192,
		FDO_E_GEOMETRY_MISSING_SPATIAL_REFERENCE                =   -2147219191,

		/// <summary>
		/// Starts 0x80040951 and covers seven values to -2147219113 (0x80040957), the last block
		/// before a long stretch of unnamed numbers.
		/// </summary>
		FDO_E_ROW_NO_SETUPINTERFACE                             =   -2147219119,
		FDO_E_ROW_NOT_FOUND                                     =   -2147219118,
		FDO_E_ROW_NO_OID                                        =   -2147219117,
		FDO_E_ROW_NO_OBJCLASS                                   =   -2147219116,
		FDO_E_ROW_BAD_VALUE                                     =   -2147219115,
		FDO_E_ROW_ALREADY_EXISTS                                =   -2147219114,
		FDO_E_COMPARE_TYPE_MISMATCH                             =   -2147219113,

		/// <summary>
		/// Jumps 1706 values past -2147219113 to -2147217407 (0x80041001). No member falls in
		/// 0x80040958 through 0x80041000. The block then runs 25 values without gaps to -2147217383
		/// (0x80041019).
		/// </summary>
		FDO_E_FEATURE_NO_ANNO                                   =   -2147217407,
		FDO_E_FEATURE_BAD_SHAPE                                 =   -2147217406,
		FDO_E_FEATURE_OUTSIDE_SPATIALREF                        =   -2147217405,
		FDO_E_FEATURE_SHAPE_UPDATE_BLOCKED                      =   -2147217404,
		FDO_E_FEATURE_AREA_LENGTH_UPDATE_FAILED                 =   -2147217403,
		FDO_E_ON_DELETE_MESSAGE_FAILED                          =   -2147217402,
		FDO_E_DELETE_PART_OBJECTS_FAILED                        =   -2147217401,
		FDO_E_DELETE_RELATIONSHIPS_FAILED                       =   -2147217400,
		FDO_E_ON_CHANGED_MESSAGE_FAILED                         =   -2147217399,
		FDO_E_MOVE_RELATED_FEATURES_FAILED                      =   -2147217398,
		FDO_E_ROTATE_RELATED_FEATURES_FAILED                    =   -2147217397,
		FDO_E_FEATURE_DELETED                                   =   -2147217396,
		FDO_E_FEATURE_VALUE_TYPE_MISMATCH                       =   -2147217395,
		FDO_E_CUSTOM_COMPLEX_JUNCTION_NOT_IMPLEMENTED           =   -2147217394,
		FDO_E_FEATURE_NOT_FOUND                                 =   -2147217393,
		FDO_E_SPLIT_NOT_SUPPORTED_ON_GEOMETRY_TYPE              =   -2147217392,
		FDO_E_SPLITTING_POLYGONS_REQUIRES_POLYLINE              =   -2147217391,
		FDO_E_SPLITTING_POLYLINES_REQUIRES_POINT                =   -2147217390,
		FDO_E_SPLIT_POINT_YIELDS_ZERO_LENGTH_POLYLINE           =   -2147217389,
		FDO_E_CUTTER_YIELDS_ZERO_AREA_POLYGON                   =   -2147217388,
		FDO_E_FEATURE_NO_GEOMETRY                               =   -2147217387,
		FDO_E_REQUIRED_INTERFACE_NOT_FOUND                      =   -2147217386,
		FDO_E_REQUIRED_CONNECTION_POINT_NOT_FOUND               =   -2147217385,
		FDO_E_INVALID_CONNECTION_POINT_GEOMETRY                 =   -2147217384,
		FDO_E_FEATURE_EMPTY_GEOMETRY                            =   -2147217383,
		
		/// <summary>
		/// Starts 0x80041051 and names four consecutive values to -2147217324 (0x80041054).
		/// </summary>
		FDO_E_CURSOR_WRONG_TYPE                                 =   -2147217327,
		FDO_E_CURSOR_INVALID                                    =   -2147217326,
		FDO_E_CURSOR_FINISHED                                   =   -2147217325,
		FDO_E_CURSOR_LOCKED                                     =   -2147217324,

		/// <summary>
		/// Starts 0x80041101 and runs 17 values to -2147217135 (0x80041111).
		/// </summary>
		FDO_E_VERSION_BAD_NAME                                  =   -2147217151,
		FDO_E_VERSION_UNEDITABLE                                =   -2147217150,
		FDO_E_VERSION_HAS_CONFLICTS                             =   -2147217149,
		FDO_E_VERSION_ALREADY_EXISTS                            =   -2147217148,
		FDO_E_VERSION_REDEFINED                                 =   -2147217147,
		FDO_E_VERSION_NOT_FOUND                                 =   -2147217146,
		FDO_E_VERSION_INVALID_STATE                             =   -2147217145,
		FDO_E_VERSION_NOT_OWNER                                 =   -2147217144,
		FDO_E_VERSION_HAS_CHILDREN                              =   -2147217143,
		FDO_E_VERSION_NOT_RECONCILED                            =   -2147217142,
		FDO_E_VERSION_IS_PROTECTED                              =   -2147217141,
		FDO_E_VERSION_IN_USE                                    =   -2147217140,
		FDO_E_VERSION_BEING_EDITED                              =   -2147217139,
		FDO_E_VERSION_BEING_RECONCILED                          =   -2147217138,
		FDO_E_RECONCILE_VERSION_NOT_AVAILABLE                   =   -2147217137,
		FDO_E_VERSION_RECONCILE_LOST                            =   -2147217136,
		FDO_E_FAILED_FILTERING_CONFLICTS                        =   -2147217135,
		/// <summary>
		/// Starts a new block at 0x80041151 with no blank line before it. -2147217071 is 64 above
		/// the previous member, so the number, not the layout, decides which block a value belongs
		/// to. Three values run to 0x80041153.
		/// </summary>
		FDO_E_DATASOURCE_LOCK_FAILED                            =   -2147217071,
		FDO_E_DATASOURCE_RELEASELOCK_FAILED                     =   -2147217070,
		FDO_E_DATASOURCE_INUSE_ELSEWHERE                        =   -2147217069,

		/// <summary>
		/// Starts 0x80041201 and names five values to -2147216891 (0x80041205).
		/// </summary>
		FDO_E_INVALID_UNITS                                     =   -2147216895,
		FDO_E_INVALID_GRID_SIZE                                 =   -2147216894,
		FDO_E_SPATIALREF_MISMATCH                               =   -2147216893,
		FDO_E_SPATIALREF_INVALID                                =   -2147216892,
		FDO_E_INVALID_M_DOMAIN                                  =   -2147216891,

		/// <summary>
		/// Names only two values, 0x80041251 and 0x80041252.
		/// </summary>
		FDO_E_SPATIALFILTER_INVALID                             =   -2147216815,
		FDO_E_SPATIALFILTER_INVALID_GEOMETRY                    =   -2147216814,

		/// <summary>
		/// Starts 0x80041301 and names three values to -2147216637 (0x80041303).
		/// </summary>
		FDO_E_SELECTION_MISMATCH                                =   -2147216639,
		FDO_E_SELECTION_INVALID_TYPE                            =   -2147216638,
		FDO_E_SELECTION_NO_SELECTABLE_LAYERS                    =   -2147216637,

		/// <summary>
		/// Starts 0x80041351 and runs seven values to -2147216553 (0x80041357).
		/// </summary>
		FDO_E_OBJECTCLASS_COULD_NOT_CREATE_CLASS_INSTANCE       =   -2147216559,
		FDO_E_OBJECTCLASS_COULD_NOT_CREATE_CLASS_EXTENSION      =   -2147216558,
		FDO_E_OBJECTCLASS_COULD_NOT_INITIALIZE_CLASS_EXTENSION  =   -2147216557,
		FDO_E_OBJECTCLASS_REQUIRES_AN_EDIT_SESSION              =   -2147216556, 
		FDO_E_OBJECTCLASS_MODEL_NAME_ALREADY_EXISTS             =   -2147216555,
		FDO_E_CLASS_FD_NOT_EDITABLE                             =   -2147216554,
		FDO_E_COULD_NOT_LOAD_CLASS_EXTENSION_PROPERTIES         =   -2147216553,

		/// <summary>
		/// Starts 0x80041401 and runs seven values to -2147216377 (0x80041407). No member sits at
		/// 0x80041451, so the next block starts a full range later.
		/// </summary>
		FDO_E_RELCLASS_COULD_NOT_GET_ORIG_PRIM_KEY              =   -2147216383,
		FDO_E_RELCLASS_COULD_NOT_GET_ORIG_FOR_KEY               =   -2147216382,
		FDO_E_RELCLASS_COULD_NOT_GET_DEST_PRIM_KEY              =   -2147216381,
		FDO_E_RELCLASS_COULD_NOT_GET_DEST_FOR_KEY               =   -2147216380, 
		FDO_E_RELCLASS_INCOMPATIBLE_WITH_EXISTING_RELCLASS      =   -2147216379,
		FDO_E_RELCLASS_CANNOT_RESET_FKEYS                       =   -2147216378,
		FDO_E_RELCLASS_INVALID_FKEY                             =   -2147216377,

		/// <summary>
		/// Starts the largest block at -2147216127 (0x80041501). It has 267 names spread over the
		/// 274 numbers from here to -2147215854 (0x80041612). Seven numbers inside it have no name,
		/// and its end runs past 0x80041600 into the range that the next block also uses.
		/// </summary>
		FDO_E_SE_FAILURE                                        =   -2147216127,
		FDO_E_SE_INVALID_LAYERINFO_OBJECT                       =   -2147216126,
		FDO_E_SE_NO_ANNOTATION                                  =   -2147216125,
		FDO_E_SE_FINISHED                                       =   -2147216124,
		FDO_E_SE_SDE_NOT_STARTED                                =   -2147216123,
		/// <summary>
		/// Ends the first run of this block at -2147216122. The member after it is -2147216120, so
		/// -2147216121 (0x80041507) has no name, and ToString on it prints the number.
		/// </summary>
		FDO_E_SE_UNCHANGED                                      =   -2147216122,
		/// <summary>
		/// Resumes at -2147216120 (0x80041508) and goes on for fifteen consecutive values to
		/// -2147216106.
		/// </summary>
		FDO_E_SE_CONNECTIONS_EXCEEDED                           =   -2147216120,
		FDO_E_SE_LOGIN_NOT_ALLOWED                              =   -2147216119,
		FDO_E_SE_INVALID_USER                                   =   -2147216118,
		FDO_E_SE_NET_FAILURE                                    =   -2147216117,
		FDO_E_SE_NET_TIMEOUT                                    =   -2147216116,
		FDO_E_SE_OUT_OF_SVMEM                                   =   -2147216115,
		FDO_E_SE_OUT_OF_CLMEM                                   =   -2147216114,
		FDO_E_SE_OUT_OF_CONTEXT                                 =   -2147216113,
		FDO_E_SE_NO_ACCESS                                      =   -2147216112,
		FDO_E_SE_TOO_MANY_LAYERS                                =   -2147216111,
		FDO_E_SE_NO_LAYER_SPECIFIED                             =   -2147216110,
		FDO_E_SE_LAYER_LOCKED                                   =   -2147216109,
		FDO_E_SE_LAYER_EXISTS                                   =   -2147216108,
		FDO_E_SE_LAYER_NOEXIST                                  =   -2147216107,
		/// <summary>
		/// Is followed by -2147216104, so -2147216105 (0x80041517) has no member.
		/// </summary>
		FDO_E_SE_LAYER_INUSE                                    =   -2147216106,
		/// <summary>
		/// Stands alone between two unnamed numbers: -2147216105 before it and -2147216103
		/// (0x80041519) after it.
		/// </summary>
		FDO_E_SE_ROW_NOEXIST                                    =   -2147216104,
		FDO_E_SE_ROW_EXISTS                                     =   -2147216102,
		FDO_E_SE_LAYER_MISMATCH                                 =   -2147216101,
		FDO_E_SE_NO_PERMISSIONS                                 =   -2147216100,
		FDO_E_SE_INVALID_NOT_NULL                               =   -2147216099,
		FDO_E_SE_INVALID_SHAPE                                  =   -2147216098,
		FDO_E_SE_INVALID_LAYER_NUMBER                           =   -2147216097,
		FDO_E_SE_INVALID_ENTITY_TYPE                            =   -2147216096,
		FDO_E_SE_INVALID_SEARCH_METHOD                          =   -2147216095,
		FDO_E_SE_INVALID_ETYPE_MASK                             =   -2147216094,
		FDO_E_SE_BIND_CONFLICT                                  =   -2147216093,
		FDO_E_SE_INVALID_GRIDSIZE                               =   -2147216092,
		FDO_E_SE_INVALID_LOCK_MODE                              =   -2147216091,
		/// <summary>
		/// Is followed by -2147216088, so -2147216089 (0x80041527) is left unnamed inside the
		/// block.
		/// </summary>
		FDO_E_SE_ETYPE_NOT_ALLOWED                              =   -2147216090,
		FDO_E_SE_INVALID_NUM_OF_PTS                             =   -2147216088,
		FDO_E_SE_TABLE_NOEXIST                                  =   -2147216087,
		FDO_E_SE_ATTR_NOEXIST                                   =   -2147216086,
		FDO_E_SE_LICENSE_FAILURE                                =   -2147216085,
		FDO_E_SE_OUT_OF_LICENSES                                =   -2147216084,
		/// <summary>
		/// Is followed by -2147216081, so -2147216082 (0x8004152E) has no member.
		/// </summary>
		FDO_E_SE_INVALID_COLUMN_VALUE                           =   -2147216083,
		/// <summary>
		/// Starts the longest unbroken run in the enum: 181 consecutive values from -2147216081 to
		/// -2147215901.
		/// </summary>
		FDO_E_SE_INVALID_SQL                                    =   -2147216081,
		FDO_E_SE_LOG_NOEXIST                                    =   -2147216080,
		FDO_E_SE_LOG_NOACCESS                                   =   -2147216079,
		FDO_E_SE_LOG_NOTOPEN                                    =   -2147216078,
		FDO_E_SE_LOG_IO_ERROR                                   =   -2147216077,
		FDO_E_SE_NO_SHAPES                                      =   -2147216076,
		FDO_E_SE_NO_LOCKS                                       =   -2147216075,
		FDO_E_SE_LOCK_CONFLICT                                  =   -2147216074,
		FDO_E_SE_OUT_OF_LOCKS                                   =   -2147216073,
		FDO_E_SE_DB_IO_ERROR                                    =   -2147216072,
		FDO_E_SE_STREAM_IN_PROGRESS                             =   -2147216071,
		FDO_E_SE_INVALID_COLUMN_TYPE                            =   -2147216070,
		FDO_E_SE_TOPO_ERROR                                     =   -2147216069,
		FDO_E_SE_ATTR_CONV_ERROR                                =   -2147216068,
		FDO_E_SE_INVALID_COLUMN_DEF                             =   -2147216067,
		FDO_E_SE_INVALID_SHAPE_BUF_SIZE                         =   -2147216066,
		FDO_E_SE_INVALID_ENVELOPE                               =   -2147216065,
		FDO_E_SE_TEMP_IO_ERROR                                  =   -2147216064,
		FDO_E_SE_GSIZE_TOO_SMALL                                =   -2147216063,
		FDO_E_SE_LICENSE_EXPIRED                                =   -2147216062,
		FDO_E_SE_TABLE_EXISTS                                   =   -2147216061,
		FDO_E_SE_INDEX_EXISTS                                   =   -2147216060,
		FDO_E_SE_INDEX_NOEXIST                                  =   -2147216059,
		FDO_E_SE_INVALID_POINTER                                =   -2147216058,
		FDO_E_SE_INVALID_PARAM_VALUE                            =   -2147216057,
		FDO_E_SE_ALL_SLIVERS                                    =   -2147216056,
		FDO_E_SE_TRANS_IN_PROGRESS                              =   -2147216055,
		FDO_E_SE_IOMGR_NO_DBMS_CONNECT                          =   -2147216054,
		FDO_E_SE_DUPLICATE_ARC                                  =   -2147216053,
		FDO_E_SE_INVALID_ANNO_OBJECT                            =   -2147216052,
		FDO_E_SE_PT_NO_EXIST                                    =   -2147216051,
		FDO_E_SE_PTS_NOT_ADJACENT                               =   -2147216050,
		FDO_E_SE_INVALID_MID_PT                                 =   -2147216049,
		FDO_E_SE_INVALID_END_PT                                 =   -2147216048,
		FDO_E_SE_INVALID_RADIUS                                 =   -2147216047,
		FDO_E_SE_LOAD_ONLY_LAYER                                =   -2147216046,
		FDO_E_SE_LAYERS_NOT_FOUND                               =   -2147216045,
		FDO_E_SE_FILE_IO_ERROR                                  =   -2147216044,
		FDO_E_SE_BLOB_SIZE_TOO_LARGE                            =   -2147216043,
		FDO_E_SE_CORRIDOR_OUT_OF_BOUNDS                         =   -2147216042,
		FDO_E_SE_SHAPE_INTEGRITY_ERROR                          =   -2147216041,
		FDO_E_SE_NOT_IMPLEMENTED_YET                            =   -2147216040,
		FDO_E_SE_CAD_EXISTS                                     =   -2147216039,
		FDO_E_SE_INVALID_TRANSID                                =   -2147216038,
		FDO_E_SE_INVALID_LAYER_NAME                             =   -2147216037,
		FDO_E_SE_INVALID_LAYER_KEYWORD                          =   -2147216036,
		FDO_E_SE_INVALID_RELEASE                                =   -2147216035,
		FDO_E_SE_VERSION_TBL_EXISTS                             =   -2147216034,
		FDO_E_SE_COLUMN_NOT_BOUND                               =   -2147216033,
		FDO_E_SE_INVALID_INDICATOR_VALUE                        =   -2147216032,
		FDO_E_SE_INVALID_CONNECTION                             =   -2147216031,
		FDO_E_SE_INVALID_DBA_PASSWORD                           =   -2147216030,
		FDO_E_SE_PATH_NOT_FOUND                                 =   -2147216029,
		FDO_E_SE_SDEHOME_NOT_SET                                =   -2147216028,
		FDO_E_SE_NOT_TABLE_OWNER                                =   -2147216027,
		FDO_E_SE_PROCESS_NOT_FOUND                              =   -2147216026,
		FDO_E_SE_INVALID_DBMS_LOGIN                             =   -2147216025,
		FDO_E_SE_PASSWORD_TIMEOUT                               =   -2147216024,
		FDO_E_SE_INVALID_SERVER                                 =   -2147216023,
		FDO_E_SE_IOMGR_NOT_AVAILABLE                            =   -2147216022,
		FDO_E_SE_SERVICE_NOT_FOUND                              =   -2147216021,
		FDO_E_SE_INVALID_STATS_TYPE                             =   -2147216020,
		FDO_E_SE_INVALID_DISTINCT_TYPE                          =   -2147216019,
		FDO_E_SE_INVALID_GRANT_REVOKE                           =   -2147216018,
		FDO_E_SE_INVALID_SDEHOME                                =   -2147216017,
		FDO_E_SE_INVALID_STREAM                                 =   -2147216016,
		FDO_E_SE_TOO_MANY_STREAMS                               =   -2147216015,
		FDO_E_SE_OUT_OF_MUTEXES                                 =   -2147216014,
		FDO_E_SE_CONNECTION_LOCKED                              =   -2147216013,
		FDO_E_SE_CONNECTION_IN_USE                              =   -2147216012,
		FDO_E_SE_NOT_A_SELECT_STATEMENT                         =   -2147216011,
		FDO_E_SE_FUNCTION_SEQUENCE_ERROR                        =   -2147216010,
		FDO_E_SE_WRONG_COLUMN_TYPE                              =   -2147216009,
		FDO_E_SE_PTABLE_LOCKED                                  =   -2147216008,
		FDO_E_SE_PTABLE_IN_USE                                  =   -2147216007,
		FDO_E_SE_STABLE_LOCKED                                  =   -2147216006,
		FDO_E_SE_STABLE_IN_USE                                  =   -2147216005,
		FDO_E_SE_INVALID_FILTER_TYPE                            =   -2147216004,
		FDO_E_SE_NO_CAD                                         =   -2147216003,
		FDO_E_SE_INSTANCE_NOT_AVAILABLE                         =   -2147216002,
		FDO_E_SE_INSTANCE_TOO_EARLY                             =   -2147216001,
		FDO_E_SE_INVALID_SYSTEM_UNITS                           =   -2147216000,
		FDO_E_SE_INVALID_UNITS                                  =   -2147215999,
		FDO_E_SE_INVALID_CAD_OBJECT                             =   -2147215998,
		FDO_E_SE_VERSION_NOEXIST                                =   -2147215997,
		FDO_E_SE_INVALID_SPATIAL_CONSTRAINT                     =   -2147215996,
		FDO_E_SE_INVALID_STREAM_TYPE                            =   -2147215995,
		FDO_E_SE_INVALID_SPATIAL_COLUMN                         =   -2147215994,
		FDO_E_SE_NO_SPATIAL_MASKS                               =   -2147215993,
		FDO_E_SE_IOMGR_NOT_FOUND                                =   -2147215992,
		FDO_E_SE_SYSTEM_IS_CLIENT_ONLY                          =   -2147215991,
		FDO_E_SE_MULTIPLE_SPATIAL_COLS                          =   -2147215990,
		FDO_E_SE_INVALID_SHAPE_OBJECT                           =   -2147215989,
		FDO_E_SE_INVALID_PARTNUM                                =   -2147215988,
		FDO_E_SE_INCOMPATIBLE_SHAPES                            =   -2147215987,
		FDO_E_SE_INVALID_PART_OFFSET                            =   -2147215986,
		FDO_E_SE_INCOMPATIBLE_COORDREFS                         =   -2147215985,
		FDO_E_SE_COORD_OUT_OF_BOUNDS                            =   -2147215984,
		FDO_E_SE_LAYER_CACHE_FULL                               =   -2147215983,
		FDO_E_SE_INVALID_COORDREF_OBJECT                        =   -2147215982,
		FDO_E_SE_INVALID_COORDSYS_ID                            =   -2147215981,
		FDO_E_SE_INVALID_COORDSYS_DESC                          =   -2147215980,
		FDO_E_SE_INVALID_ROW_ID_LAYER                           =   -2147215979,
		FDO_E_SE_PROJECTION_ERROR                               =   -2147215978,
		FDO_E_SE_ARRAY_BYTES_EXCEEDED                           =   -2147215977,
		FDO_E_SE_POLY_SHELLS_OVERLAP                            =   -2147215976,
		FDO_E_SE_TOO_FEW_POINTS                                 =   -2147215975,
		FDO_E_SE_INVALID_PART_SEPARATOR                         =   -2147215974,
		FDO_E_SE_INVALID_POLYGON_CLOSURE                        =   -2147215973,
		FDO_E_SE_INVALID_OUTER_SHELL                            =   -2147215972,
		FDO_E_SE_ZERO_AREA_POLYGON                              =   -2147215971,
		FDO_E_SE_POLYGON_HAS_VERTICAL_LINE                      =   -2147215970,
		FDO_E_SE_OUTER_SHELLS_OVERLAP                           =   -2147215969,
		FDO_E_SE_SELF_INTERSECTING                              =   -2147215968,
		FDO_E_SE_INVALID_EXPORT_FILE                            =   -2147215967,
		FDO_E_SE_READ_ONLY_SHAPE                                =   -2147215966,
		FDO_E_SE_INVALID_DATA_SOURCE                            =   -2147215965,
		FDO_E_SE_INVALID_STREAM_SPEC                            =   -2147215964,
		FDO_E_SE_INVALID_ALTER_OPERATION                        =   -2147215963,
		FDO_E_SE_INVALID_SPATIAL_COL_NAME                       =   -2147215962,
		FDO_E_SE_INVALID_DATABASE                               =   -2147215961,
		FDO_E_SE_SPATIAL_SQL_NOT_INSTALLED                      =   -2147215960,
		FDO_E_SE_NORM_DIM_INFO_NOT_FOUND                        =   -2147215959,
		FDO_E_SE_NORM_DIM_TAB_VALUE_NOT_FOUND                   =   -2147215958,
		FDO_E_SE_UNSUPPORTED_NORMALIZED_OPERATION               =   -2147215957,
		FDO_E_SE_INVALID_REGISTERED_LAYER_OPTION                =   -2147215956,
		FDO_E_SE_READ_ONLY                                      =   -2147215955,
		FDO_E_SE_NO_SDE_ROWID_COLUMN                            =   -2147215954,
		FDO_E_SE_READ_ONLY_COLUMN                               =   -2147215953,
		FDO_E_SE_INVALID_VERSION_NAME                           =   -2147215952,
		FDO_E_SE_STATE_NOEXIST                                  =   -2147215951,
		FDO_E_SE_INVALID_STATEINFO_OBJECT                       =   -2147215950,
		FDO_E_SE_VERSION_HAS_MOVED                              =   -2147215949,
		FDO_E_SE_STATE_HAS_CHILDREN                             =   -2147215948,
		FDO_E_SE_PARENT_NOT_CLOSED                              =   -2147215947,
		FDO_E_SE_VERSION_EXISTS                                 =   -2147215946,
		FDO_E_SE_TABLE_NOT_MULTIVERSION                         =   -2147215945,
		FDO_E_SE_STATE_USED_BY_VERSION                          =   -2147215944,
		FDO_E_SE_INVALID_VERSIONINFO_OBJECT                     =   -2147215943,
		FDO_E_SE_INVALID_STATE_ID                               =   -2147215942,
		FDO_E_SE_SDETRACELOC_NOT_SET                            =   -2147215941,
		FDO_E_SE_ERROR_LOADING_SSA                              =   -2147215940,
		FDO_E_SE_TOO_MANY_STATES                                =   -2147215939,
		FDO_E_SE_STATES_ARE_SAME                                =   -2147215938,
		FDO_E_SE_NO_ROWID_COLUMN                                =   -2147215937,
		FDO_E_SE_NO_STATE_SET                                   =   -2147215936,
		FDO_E_SE_SSA_FUNCTION_ERROR                             =   -2147215935,
		FDO_E_SE_INVALID_REGINFO_OBJECT                         =   -2147215934,
		FDO_E_SE_NO_COMMON_LINEAGE                              =   -2147215933,
		FDO_E_SE_STATE_INUSE                                    =   -2147215932,
		FDO_E_SE_STATE_TREE_INUSE                               =   -2147215931,
		FDO_E_SE_INVALID_RASTER_COLUMN                          =   -2147215930,
		FDO_E_SE_RASTERCOLUMN_EXISTS                            =   -2147215929,
		FDO_E_SE_INVALID_MVTABLE_INDEX                          =   -2147215928,
		FDO_E_SE_INVALID_STORAGE_TYPE                           =   -2147215927,
		FDO_E_SE_AMBIGUOUS_NIL_SHAPE                            =   -2147215926,
		FDO_E_SE_INVALID_BYTE_ORDER                             =   -2147215925,
		FDO_E_SE_INVALID_GEOMETRY_TYPE                          =   -2147215924,
		FDO_E_SE_INVALID_NUM_MEASURES                           =   -2147215923,
		FDO_E_SE_INVALID_NUM_PARTS                              =   -2147215922,
		FDO_E_SE_BINARY_TOO_SMALL                               =   -2147215921,
		FDO_E_SE_SHAPE_TEXT_TOO_LONG                            =   -2147215920,
		FDO_E_SE_SHAPE_TEXT_ERROR                               =   -2147215919,
		FDO_E_SE_TOO_MANY_PARTS                                 =   -2147215918,
		FDO_E_SE_TYPE_MISMATCH                                  =   -2147215917,
		FDO_E_SE_SQL_PARENTHESIS_MISMATCH                       =   -2147215916,
		FDO_E_SE_NIL_SHAPE_NOT_ALLOWED                          =   -2147215915,
		FDO_E_SE_INSTANCE_ALREADY_RUNNING                       =   -2147215914,
		FDO_E_SE_UNSUPPORTED_OPERATION                          =   -2147215913,
		FDO_E_SE_INVALID_EXTERNAL_LAYER_OPTION                  =   -2147215912,
		FDO_E_SE_NORMALIZE_VALUE_NOT_FOUND                      =   -2147215911,
		FDO_E_SE_INVALID_QUERY_TYPE                             =   -2147215910,
		FDO_E_SE_NO_TRACE_LIBRARY                               =   -2147215909,
		FDO_E_SE_TRACE_ON                                       =   -2147215908,
		FDO_E_SE_TRACE_OFF                                      =   -2147215907,
		FDO_E_SE_SCL_SYNTAX_ERROR                               =   -2147215906,
		FDO_E_SE_TABLE_REGISTERED                               =   -2147215905,
		FDO_E_SE_INVALID_REGISTRATION_ID                        =   -2147215904,
		FDO_E_SE_TABLE_NOREGISTERED                             =   -2147215903,
		FDO_E_SE_TOO_MANY_REGISTRATIONS                         =   -2147215902,
		/// <summary>
		/// Ends that 181-value run. The next member is -2147215898, so -2147215900 and -2147215899
		/// (0x800415E4 and 0x800415E5) are both unnamed.
		/// </summary>
		FDO_E_SE_DELETE_NOT_ALLOWED                             =   -2147215901,
		/// <summary>
		/// Resumes at -2147215898 (0x800415E6) and runs 45 values without a break to the end of the
		/// block at 0x80041612.
		/// </summary>
		FDO_E_SE_RASTERCOLUMN_INUSE                             =   -2147215898,
		FDO_E_SE_RASTERCOLUMN_NOEXIST                           =   -2147215897,
		FDO_E_SE_INVALID_RASTERCOLUMN_NUMBER                    =   -2147215896,
		FDO_E_SE_TOO_MANY_RASTERCOLUMNS                         =   -2147215895,
		FDO_E_SE_INVALID_RASTER_NUMBER                          =   -2147215894,
		FDO_E_SE_NO_REQUEST_STATUS                              =   -2147215893,
		FDO_E_SE_NO_REQUEST_RESULTS                             =   -2147215892,
		FDO_E_SE_RASTERBAND_EXISTS                              =   -2147215891,
		FDO_E_SE_RASTERBAND_NOEXIST                             =   -2147215890,
		FDO_E_SE_RASTER_EXISTS                                  =   -2147215889,
		FDO_E_SE_RASTER_NOEXIST                                 =   -2147215888,
		FDO_E_SE_TOO_MANY_RASTERBANDS                           =   -2147215887,
		FDO_E_SE_TOO_MANY_RASTERS                               =   -2147215886,
		FDO_E_SE_VIEW_EXISTS                                    =   -2147215885,
		FDO_E_SE_VIEW_NOEXIST                                   =   -2147215884,
		FDO_E_SE_LOCK_EXISTS                                    =   -2147215883,
		FDO_E_SE_ROWLOCK_MASK_CONFLICT                          =   -2147215882,
		FDO_E_SE_NOT_IN_RASTER                                  =   -2147215881,
		FDO_E_SE_INVALID_RASBANDINFO_OBJECT                     =   -2147215880,
		FDO_E_SE_INVALID_RASCOLINFO_OBJECT                      =   -2147215879,
		FDO_E_SE_INVALID_RASTERINFO_OBJECT                      =   -2147215878,
		FDO_E_SE_INVALID_RASTERBAND_NUMBER                      =   -2147215877,
		FDO_E_SE_MULTIPLE_RASTER_COLS                           =   -2147215876,
		FDO_E_SE_TABLE_SCHEMA_IS_LOCKED                         =   -2147215875,
		FDO_E_SE_INVALID_LOGINFO_OBJECT                         =   -2147215874,
		FDO_E_SE_SQL_TOO_LONG                                   =   -2147215873,
		FDO_E_SE_UNSUPPORTED_ON_VIEW                            =   -2147215872,
		/// <summary>
		/// Holds -2147215871 (0x80041601). This member and the three after it hold the same numbers
		/// as the four RELATIONSHIPCLASS members further down, so each of those numbers has two
		/// names, and an int with one of these values cannot tell which name was meant.
		/// </summary>
		FDO_E_SE_LOG_EXISTS                                     =   -2147215871,
		/// <summary>
		/// Holds -2147215870 (0x80041602), the same number as FDO_E_RELATIONSHIPCLASS_INVALID_NAME.
		/// Casting either one to int gives the same result, and a switch may list only one of the
		/// two.
		/// </summary>
		FDO_E_SE_SDE_WARNING                                    =   -2147215870,
		/// <summary>
		/// Holds -2147215869 (0x80041603), the same number as
		/// FDO_E_RELATIONSHIPCLASS_ALREADY_EXISTS. Enum.Parse of either name returns that one
		/// number.
		/// </summary>
		FDO_E_SE_ETYPE_CHANGED                                  =   -2147215869,
		/// <summary>
		/// Holds -2147215868 (0x80041604), the same number as FDO_E_RELATIONSHIPCLASS_INVALID_SPEC.
		/// From the member after this one, the numbers no longer match any other member.
		/// </summary>
		FDO_E_SE_NO_ROWS_DELETED                                =   -2147215868,
		FDO_E_SE_TOO_MANY_DISTINCTS                             =   -2147215867,
		FDO_E_SE_NULL_VALUE                                     =   -2147215866,
		FDO_E_SE_NO_ROWS_UPDATED                                =   -2147215865,
		FDO_E_SE_NO_CPGCVT                                      =   -2147215864,
		FDO_E_SE_NO_CPGHOME                                     =   -2147215863,
		FDO_E_SE_DBMS_DOES_NOT_SUPPORT                          =   -2147215862,
		FDO_E_SE_ROWLOCKING_ENABLED                             =   -2147215861,
		FDO_E_SE_ROWLOCKING_NOT_ENABLED                         =   -2147215860,
		FDO_E_SE_LOG_IS_OPEN                                    =   -2147215859,
		FDO_E_SE_SPATIALREF_EXISTS                              =   -2147215858,
		FDO_E_SE_SPATIALREF_NOEXIST                             =   -2147215857,
		FDO_E_SE_SPATIALREF_IN_USE                              =   -2147215856,
		FDO_E_SE_INVALID_SPATIALREFINFO_OBJECT                  =   -2147215855,
		/// <summary>
		/// Ends the block at -2147215854, which is 0x80041612, 18 past the start of the 0x80041600
		/// range. It is also the highest number this block uses.
		/// </summary>
		FDO_E_SE_INVALID_FUNCTION_ID                            =   -2147215854,

		/// <summary>
		/// Starts at 0x80041601, which is lower than the value just above, so the list stops rising
		/// here. Its four numbers repeat FDO_E_SE_LOG_EXISTS through FDO_E_SE_NO_ROWS_DELETED one
		/// for one, so ToString on any of them returns only one of the two matching names.
		/// </summary>
		FDO_E_RELATIONSHIPCLASS_NOT_FOUND                       =   -2147215871,
		FDO_E_RELATIONSHIPCLASS_INVALID_NAME                    =   -2147215870,
		FDO_E_RELATIONSHIPCLASS_ALREADY_EXISTS                  =   -2147215869,
		FDO_E_RELATIONSHIPCLASS_INVALID_SPEC                    =   -2147215868,

		/// <summary>
		/// Starts 0x80041651 and names eight consecutive values to -2147215784 (0x80041658). From
		/// here the list rises again.
		/// </summary>
		FDO_E_INVALID_CONNECTIVITY_RULE                         =   -2147215791,
		FDO_E_VALIDATION_NOT_SUPPORTED                          =   -2147215790,
		FDO_E_INVALID_CARDINALITY                               =   -2147215789,
		FDO_E_DEFAULT_JUNCTIONS_NOT_SUPPORTED_IN_RELEASE        =   -2147215788,
		FDO_E_ALTERING_RULE_NOT_SUPPORTED                       =   -2147215787,
		FDO_E_CONNECTIVITY_RULES_NOT_SUPPORTED                  =   -2147215786,
		FDO_E_CANNOT_ALTER_NON_EXISTANT_RULE                    =   -2147215785,
		FDO_E_RULE_NOT_FOUND                                    =   -2147215784,

		/// <summary>
		/// Starts 0x80041701 and runs sixteen values to -2147215600 (0x80041710). The different
		/// spacing before the equals sign has no effect on the values.
		/// </summary>
		FDO_E_ZERO_LENGTH_POLYLINE                             =    -2147215615,
		FDO_E_CLOSED_POLYLINE                                  =    -2147215614,
		FDO_E_NO_NETWORK_ANCILLARY_ROLE                        =    -2147215613,
		FDO_E_FLIPPED_POLYLINE                                 =    -2147215612,
		FDO_E_CANNOT_SPLIT_JUNCTION                            =    -2147215611,
		FDO_E_INVALID_NETWORK_ANCILLARY_ROLE                   =    -2147215610,
		FDO_E_CANNOT_ADD_ORPHAN_JUNCTION_ON_EXISTING_JUNCTION  =    -2147215609,
		FDO_E_INVALID_JUNCTION_INDEX                           =    -2147215608,
		FDO_E_CANNOT_SET_ENABLED_FIELD                         =    -2147215607,
		FDO_E_CANNOT_SET_WEIGHT_FIELD                          =    -2147215606,
		FDO_E_INVALID_GEOMETRY_FOR_COMPLEX_JUNCTION            =    -2147215605,
		FDO_E_INVALID_GEOMETRY_TYPE_FOR_NETWORK_FEATURE_CLASS  =    -2147215604,
		FDO_E_NO_ASSOCIATED_NETWORK_ELEMENT                    =    -2147215603,
		FDO_E_IDENTICAL_FROM_TO_JUNCTIONS                      =    -2147215602,
		FDO_E_EDGE_MISSING_ENDPOINT_JUNCTION                   =    -2147215601,
		FDO_E_CONNECTED_EDGE_INVALID_CONNECTIVITY              =    -2147215600,

		/// <summary>
		/// Starts 0x80041751 and runs sixteen consecutive values to -2147215520 (0x80041760).
		/// </summary>
		FDO_E_DOMAIN_NOT_FOUND                                 =    -2147215535,
		FDO_E_DOMAIN_USED_BY_ATTRIBUTE_RULE                    =    -2147215534,
		FDO_E_DOMAIN_USED_AS_DEFAULT_DOMAIN                    =    -2147215533,
		FDO_E_DOMAIN_NAME_ALREADY_EXISTS                       =    -2147215532,
		FDO_E_DOMAIN_VALUE_EXCEEDS_FIELD_LENGTH                =    -2147215531,
		FDO_E_DOMAIN_OWNER_DOESNT_MATCH                        =    -2147215530,
		FDO_E_DOMAIN_FIELD_TYPE_DOESNT_MATCH                   =    -2147215529,
		FDO_E_DOMAIN_TYPE_NOT_SUPPORTED                        =    -2147215528,
		FDO_E_CODED_VALUE_DOMAIN_VALUE_ALREADY_EXISTS          =    -2147215527,
		FDO_E_CANNOT_LOCK_COCREATED_DOMAIN                     =    -2147215526,
		FDO_E_DOMAIN_USED_BY_OTHER_WORKSPACE                   =    -2147215525,
		FDO_E_DOMAIN_FIELD_TYPE_MISMATCH                       =    -2147215524,
		FDO_E_CANNOT_LOCK_DOMAIN_AS_NOT_OWNER                  =    -2147215523,
		FDO_E_DEFAULT_DOMAIN_NOT_FOUND                         =    -2147215522,
		FDO_E_DOMAIN_RECORD_NOT_FOUND                          =    -2147215521,
		FDO_E_DOMAIN_TYPE_DOESNT_MATCH                         =    -2147215520,
		/// <summary>
		/// Starts a new block with no blank line before it. -2147215359 is 0x80041801, 161 above
		/// the last domain value, and this block holds only this value and the next.
		/// </summary>
		FDO_E_DEFAULT_VALUE_NOT_NULLABLE                       =    -2147215359,
		FDO_E_DEFAULT_VALUE_INVALID                            =    -2147215358,
		/// <summary>
		/// Is the only member of the 0x80041851 block and is 79 above the value before it.
		/// </summary>
		FDO_E_OBJECT_IN_ANOTHER_FEATUREDATASET                 =    -2147215279,

		/// <summary>
		/// Is the only member of the 0x80041901 block. The numbers from here to the next block at
		/// 0x80041951 have no names.
		/// </summary>
		FDO_E_XML_PARSE_ERROR                                  =    -2147215103,

		/// <summary>
		/// Starts at 0x80041951 a run that keeps going through the network and versioning names, in
		/// spite of the blank lines. All 49 values from here to -2147214975 (0x80041981) are
		/// consecutive.
		/// </summary>
		FDO_E_TOPOLOGY_ILLEGAL_RESHAPE                         =    -2147215023,
		FDO_E_TOPOLOGY_ALREADY_EXISTS                          =    -2147215022,
		FDO_E_TOPOLOGY_NOT_FOUND                               =    -2147215021,
		FDO_E_TOPOLOGY_CANNOT_RENAME                           =    -2147215020,
		FDO_E_INVALID_FEATURE_TYPE_FOR_TOPOLOGY                =    -2147215019,
		FDO_E_INVALID_GEOMETRY_TYPE_FOR_TOPOLOGY               =    -2147215018,
		FDO_E_INVALID_TOPOLOGY_RULE                            =    -2147215017,
		FDO_E_TOPOLOGY_WORKSPACE_EXTENSION_NOT_FOUND           =    -2147215016,
		FDO_E_CANNOT_RESET_CLUSTER_TOLERANCE                   =    -2147215015,
		FDO_E_TOPOLOGIES_NOT_SUPPORTED_IN_RELEASE              =    -2147215014,
		FDO_E_TOPOLOGY_INVALID_WEIGHT                          =    -2147215013,
		FDO_E_CANNOT_MODIFY_TOPOLOGY_ERROR_FEATURE             =    -2147215012,
		FDO_E_TOPOCLASSES_SYSTEM_TABLE_INCONSISTENCY           =    -2147215011,
		FDO_E_INVALID_CLUSTER_TOLERANCE                        =    -2147215010,
		FDO_E_INVALID_GEOMETRY_TYPE_FOR_TOPOLOGY_RULE          =    -2147215009,
		FDO_E_NOT_SUPPORTED_ON_TOPOLOGY_ERROR_FEATURE          =    -2147215008,
		FDO_E_CANNOT_MODIFY_TOPOLOGY_TABLES                    =    -2147215007,
		FDO_E_TOPOLOGY_EDGE_NOT_SELECTABLE                     =    -2147215006,
		FDO_E_CLASS_ALREADY_MEMBER_OF_TOPOLOGY                 =    -2147215005,
		FDO_E_EMPTY_ENVELOPE_FOR_CLEAN                         =    -2147215004,
		FDO_E_INVALID_TOPOLOGY_ID                              =    -2147215003,
		FDO_E_TOPOLOGY_ENGINE_FAILURE                          =    -2147215002,
		FDO_E_TOPOLOGY_ENGINE_OVERPROC_FAILURE                 =    -2147215001,
		FDO_E_INVALID_TOPOLOGY_RULE_TYPE                       =    -2147215000,
		FDO_E_NO_PARTIAL_REBUILD                               =    -2147214999,
		FDO_E_CANNOT_ADD_REGISTERED_CLASS_TO_TOPOLOGY          =    -2147214998,
		FDO_E_TOPOLOGY_ERROR_OVERFLOW                          =    -2147214997,

		/// <summary>
		/// Continues the same run at -2147214996 (0x8004196C), one above -2147214997. A blank line
		/// here does not start a new block.
		/// </summary>
		FDO_E_NETWORK_CANNOT_RENAME                            =    -2147214996,
		FDO_E_NETWORK_INVALID_TYPE                             =    -2147214995,
		FDO_E_NETWORK_ALREADY_EXISTS                           =    -2147214994,
		FDO_E_NETWORK_INVALID_GEOMETRY_TYPE                    =    -2147214993,
		FDO_E_NETWORK_NOT_FOUND                                =    -2147214992,

		/// <summary>
		/// Continues again at -2147214991 (0x80041971) with no new base, and carries on to
		/// 0x80041981.
		/// </summary>
		FDO_E_VERSIONING_NOT_SUPPORTED                         =    -2147214991,
		FDO_E_CLASS_NOT_IN_TOPOLOGIES_FEATURE_DATASET          =    -2147214990,
		FDO_E_TOPOLOGY_HAS_NO_CLASSES                          =    -2147214989,
		FDO_E_TOPOLOGY_INVALID_RANK                            =    -2147214988,
		FDO_E_OUT_OF_PHYSICAL_MEMORY                           =    -2147214987,
		FDO_E_TOPOLOGY_OPERATION_CANCELLED                     =    -2147214986,
		FDO_E_CLASS_NOT_IN_TOPOLOGY                            =    -2147214985,
		FDO_E_MODIFY_EDGE_ENDPOINT                             =    -2147214984,
		FDO_E_CANNOT_ADD_STANDALONE_CLASS_TO_TOPOLOGY          =    -2147214983,
		FDO_E_CLASS_IN_TOPOLOGY_REQUIRES_EDIT_SESSION          =    -2147214982,
		FDO_E_CANNOT_ADD_RULE_TO_VERSIONED_TOPOLOGY            =    -2147214981,
		FDO_E_TOPOLOGY_SCHEMA_LOCK_CONFLICT                    =    -2147214980,
		FDO_E_DIRTY_AREA_OUTSIDE_SPATIAL_DOMAIN                =    -2147214979,
		FDO_E_TOPOLOGY_INVALID_NAME                            =    -2147214978,
		FDO_E_TOPOLOGY_ENGINE_TEMP_SPACE_EXHAUSTED             =    -2147214977,
		FDO_E_INCONSISTENT_TOPOLOGY_RULE                       =    -2147214976,
		FDO_E_UNSUPPORTED_TOPOLOGY_RULE                        =    -2147214975,

		/// <summary>
		/// Jumps 1744 values past -2147214975 to -2147213231 (0x80042051). No member falls between
		/// 0x80041982 and 0x80042050.
		/// </summary>
		FDO_E_NAME_STRING_SYNTAX                               =    -2147213231,
		/// <summary>
		/// Is the only member of the 0x80042101 block, 176 above the value before it.
		/// </summary>
		FDO_E_INVALID_IMPORT_XML                               =    -2147213055,

		/// <summary>
		/// Starts 0x80042151 and runs six consecutive values to the end of the enum.
		/// </summary>
		FDO_E_CLASS_NOT_REPLICABLE                             =    -2147212975,
		FDO_E_SYNCHRONIZATION_CONFLICTS                        =    -2147212974,
		FDO_E_CANNOT_SYNCHRONIZE                               =    -2147212973,
		FDO_E_REPLICA_NOT_FOUND                                =    -2147212972,
		FDO_E_RECONCILE_FAILED                                 =    -2147212971,
		/// <summary>
		/// Is the highest value in the enum, -2147212970 (0x80042156). It has no trailing comma, so
		/// a member added after it needs one here.
		/// </summary>
		FDO_E_INVALID_REPLICA                                  =    -2147212970
	}
}
#pragma warning restore 1591
